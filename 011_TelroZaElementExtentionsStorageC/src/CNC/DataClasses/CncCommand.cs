namespace TelroZa.ElementExtentions.StorageClasses.CNC.DataClasses
{
    /// <summary>
    /// Machining instruction kinds of a CncCommandInfo.
    /// </summary>
    public enum CncCommand
    {
        None
    }
}
