using System.IO;
using System.Windows;
using System.Xml.Linq;
using TelroZa.Utilities.AppDomainUtils;

namespace TelroZa.Common.UI
{
    public static class ConfigurabelWindowSettingsAutomatic
    {
        /// <summary>
        /// Restores the window's size from the file in the settings folder, if it was saved there,
        /// and saves it there when the window closes.
        /// </summary>
        public static void BindWindowSettingsToFile(Window window, string fileName)
        {
            string path = Path.Combine(ConfigAppDomain.GetSettingsFolder(), fileName);
            try
            {
                if (File.Exists(path))
                {
                    XElement settings = XElement.Load(path);
                    window.Width = (double)settings.Attribute("Width");
                    window.Height = (double)settings.Attribute("Height");
                }
            }
            catch { }
            window.Closing += (sender, args) =>
            {
                try
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    new XElement("WindowSettings",
                        new XAttribute("Width", window.ActualWidth),
                        new XAttribute("Height", window.ActualHeight)).Save(path);
                }
                catch { }
            };
        }
    }
}
