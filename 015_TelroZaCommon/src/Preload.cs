namespace TelroZa.Common
{
    /// <summary>
    /// Created by the Preloader only to load this assembly.
    /// </summary>
    public class Preload
    {
    }
}
