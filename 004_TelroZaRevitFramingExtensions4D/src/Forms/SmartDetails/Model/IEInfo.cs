namespace TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model;

/// <summary>Info of an inserted smart detail: the rule instance that placed it.</summary>
public class IEInfo
{
    public string RuleInsatnceGUID { get; set; }
}
