using System.Globalization;
using System.IO;

namespace TelroZa.Revit.FramingExtensions4D.Classes.Utils
{
    public static class LocalizedFileNameProvider
    {
        /// <summary>
        /// The "_X" before the extension stands for the language: "A_2D_X.png" gives "A_2D_DE.png"
        /// under a German UI culture. Names without it come back unchanged.
        /// </summary>
        public static string GetLocalizedFileName(string fileName)
        {
            string extension = Path.GetExtension(fileName);
            string name = fileName.Substring(0, fileName.Length - extension.Length);
            if (!name.EndsWith("_X"))
            {
                return fileName;
            }

            string language = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName.ToUpperInvariant();
            return name.Substring(0, name.Length - 1) + language + extension;
        }
    }
}
