using System.Collections.Generic;
using TelroZa.Wpf.Styles.Themes;

namespace TelroZa.Wpf.Styles
{
    /// <summary>
    /// Доступные ресурсы для тем проект 
    /// </summary>
    internal class AvailableThemeResources
    {
        /// <summary>
        /// Resources shared by every theme, set in the constructor.
        /// </summary>
        public IThemeResources CommonResources { get; set; }
        /// <summary>
        /// Словарь, где ключ - это тема, а значение - словарь ресурсов
        /// </summary>
        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = [];
        /// <summary>
        /// Создает доступы ресурсов для общих ресурсов и для каждой темы
        /// </summary>
        public AvailableThemeResources()
        {
            CommonResources = new CommonTheme();
            // Add throws on a duplicate key, so each theme type must be registered only once.
            ThemesResources.Add(ThemeType.Light, new LightTheme());
            ThemesResources.Add(ThemeType.Dark, new DarkTheme());
        }
    }
}
