namespace TelroZa.Wpf.Extensions
{
    /// <summary>
    /// Created by the Preloader only to load the assembly holding TelroZa.Wpf.Extensions.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
