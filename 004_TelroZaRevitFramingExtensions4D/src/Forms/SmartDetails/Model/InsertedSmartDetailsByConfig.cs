using System.Collections.Generic;

namespace TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model;

/// <summary>The details one configuration inserted into a host, grouped by rule instance.</summary>
public class InsertedSmartDetailsByConfig
{
    public List<InsertedRulesList> InsertedElementsToHost = new List<InsertedRulesList>();

    /// <summary>The rule whose inserted elements hold the detail's UniqueId, or null.</summary>
    public InsertedRulesList GetRuleByInsertedDetail(string uniqueId)
    {
        return InsertedElementsToHost.Find(x => x.InsertedElementsUIds.Contains(uniqueId));
    }
}

/// <summary>A rule instance and the UniqueIds of the details it inserted.</summary>
public class InsertedRulesList
{
    public string RuleInsatnceGUID { get; set; }
    public List<string> InsertedElementsUIds { get; set; } = new List<string>();
}
