using System;
using System.Windows;

namespace TelroZa.Wpf.Controls
{
    public static class SharedResources
    {
        private static ResourceDictionary _resources;

        /// <summary>
        /// The resource under key in this assembly's icon templates, or null.
        /// </summary>
        public static object GetResource(string key)
        {
            _resources ??= (ResourceDictionary)Application.LoadComponent(
                new Uri("/TelroZa.Wpf.Styles;component/src/Icons/IconTemplates.xaml", UriKind.Relative));
            return _resources[key];
        }
    }
}
