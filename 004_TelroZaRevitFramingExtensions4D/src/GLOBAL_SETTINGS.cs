using TelroZa.Common.Model;

namespace TelroZa.Revit.FramingExtensions4D;

/// <summary>
/// User settings shared by the add-in's windows.
/// </summary>
public static class GLOBAL_SETTINGS
{
    public static UserProficiencyLevel UserProficiencySmartDimensions { get; set; }
}
