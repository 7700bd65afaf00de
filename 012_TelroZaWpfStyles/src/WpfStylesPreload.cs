namespace TelroZa.Wpf.Styles
{
    /// <summary>
    /// Created by the Preloader only to load this assembly.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
