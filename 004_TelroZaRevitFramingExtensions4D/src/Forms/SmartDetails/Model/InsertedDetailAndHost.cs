/*
 * Bundles an inserted detail element with its stored info, the host it sits on, its own role as a
 * host for further details, and the insertion group in that host. GetDetailRuleInHost uses these
 * to find the inserted rule entry the detail belongs to.
 */
using Autodesk.Revit.DB;

namespace TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model;

public class InsertedDetailAndHost
{
    public Element Detail;
    public IEInfo DetailInfo;
    public SmartDetailHost DetailHostInfo;
    public SmartDetailHost DetailAsHostForOtherDetailsInfo;
    public InsertedSmartDetailsByConfig DetailsInsertionGroupInHost;

    public InsertedDetailAndHost(
        IEInfo detailInfo,
        SmartDetailHost hostInfoInfo,
        InsertedSmartDetailsByConfig detailsInsertionGroupInHost, Element detail, SmartDetailHost detailAsHostForOtherDetailsInfo)
    {
        DetailInfo = detailInfo;
        DetailHostInfo = hostInfoInfo;
        DetailsInsertionGroupInHost = detailsInsertionGroupInHost;
        Detail = detail;
        DetailAsHostForOtherDetailsInfo = detailAsHostForOtherDetailsInfo;
    }

    public InsertedRulesList GetDetailRuleInHost()
    {
        InsertedRulesList ruleInHost = null;
        try
        {
            // The match is by rule instance GUID when detail info exists; otherwise it falls back
            // to the detail element's UniqueId.
            if (DetailInfo is not null)
            {
                ruleInHost = DetailsInsertionGroupInHost?.InsertedElementsToHost
                    .Find(x => x.RuleInsatnceGUID == DetailInfo.RuleInsatnceGUID);
            }
            else if (Detail.IsValidObject)
            {
                ruleInHost = DetailsInsertionGroupInHost?.GetRuleByInsertedDetail(Detail?.UniqueId);
            }
        }
        catch
        {
        }
        return ruleInHost;
    }
}
