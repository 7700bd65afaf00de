using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    /// <summary>
    /// Looks ml codes up in an assembly's own string resources, then in the neutral English
    /// strings shipped here; a code found nowhere gives the default, or the code itself.
    /// </summary>
    public static class Localization
    {
        private static readonly ResourceManager Neutral = new("Ac.Mui.Strings", typeof(Localization).Assembly);
        private static readonly Dictionary<Assembly, ResourceManager[]> AssemblyResources = new();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode)
        {
            return GetString(Assembly.GetCallingAssembly(), mlCode, null, null, false, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue)
        {
            return GetString(Assembly.GetCallingAssembly(), mlCode, defaultValue, null, false, false);
        }

        /// <param name="culture">null: the current UI culture.</param>
        /// <param name="assemblyOnly">skip the neutral strings.</param>
        /// <param name="neutralOnly">skip the assembly's own resources.</param>
        public static string GetString(Assembly assembly, string mlCode, string defaultValue, CultureInfo culture, bool assemblyOnly, bool neutralOnly)
        {
            string text = Find(assembly, mlCode, culture, assemblyOnly, neutralOnly);
            return text ?? (string.IsNullOrEmpty(defaultValue) ? mlCode : defaultValue);
        }

        /// <summary>
        /// Sets the Text of the container and of every nested control whose Name is a known ml code
        /// (designer names such as labelHideUnusedTabs), looked up in the container's assembly.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            SetControlsText(container, container.GetType().Assembly);
        }

        private static void SetControlsText(Control control, Assembly assembly)
        {
            string text = Find(assembly, control.Name, null, false, false);
            if (text != null)
                control.Text = text;
            foreach (Control child in control.Controls)
                SetControlsText(child, assembly);
        }

        private static string Find(Assembly assembly, string mlCode, CultureInfo culture, bool assemblyOnly, bool neutralOnly)
        {
            if (string.IsNullOrEmpty(mlCode))
                return null;
            culture ??= CultureInfo.CurrentUICulture;
            IEnumerable<ResourceManager> sources = neutralOnly || assembly == null ? new ResourceManager[0] : OwnResources(assembly);
            if (!assemblyOnly)
                sources = sources.Append(Neutral);
            return sources.Select(r => r.GetString(mlCode, culture)).FirstOrDefault(s => s != null);
        }

        private static ResourceManager[] OwnResources(Assembly assembly)
        {
            lock (AssemblyResources)
            {
                if (!AssemblyResources.TryGetValue(assembly, out var managers))
                {
                    managers = assembly.GetManifestResourceNames()
                        .Where(n => n.EndsWith(".resources"))
                        .Select(n => new ResourceManager(n.Substring(0, n.Length - ".resources".Length), assembly))
                        .ToArray();
                    AssemblyResources[assembly] = managers;
                }
                return managers;
            }
        }
    }
}
