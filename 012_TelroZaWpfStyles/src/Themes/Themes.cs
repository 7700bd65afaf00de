/*
 * Names light and dark themes and declares empty theme classes sharing the IThemeResources
 * interface.
 */
namespace TelroZa.Wpf.Styles.Themes
{
    public enum ThemeType
    {
        Light,
        Dark
    }

    public interface IThemeResources
    {
    }

    public class CommonTheme : IThemeResources
    {
    }

    public class LightTheme : IThemeResources
    {
    }

    public class DarkTheme : IThemeResources
    {
    }
}
