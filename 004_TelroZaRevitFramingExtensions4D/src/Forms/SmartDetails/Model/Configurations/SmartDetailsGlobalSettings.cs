namespace TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;

/// <summary>
/// Which tool the smart-detail windows serve: the framing smart details or the MEP details.
/// </summary>
public enum SmartDetailsToolType
{
    SmartDetails,
    Mep
}

public static class SmartDetailsGlobalSettings
{
    public static SmartDetailsToolType SmartDetailsToolType { get; set; }

    public static bool IsSmartDetails(this SmartDetailsToolType toolType) => toolType == SmartDetailsToolType.SmartDetails;
}
