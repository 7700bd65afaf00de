namespace TelroZa.Wpf.Controls
{
    /// <summary>
    /// Created by the Preloader only to load this assembly.
    /// </summary>
    public class Preload
    {
    }
}
