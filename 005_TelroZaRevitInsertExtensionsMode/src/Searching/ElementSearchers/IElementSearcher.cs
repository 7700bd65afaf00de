using System.Collections.Generic;
using Autodesk.Revit.DB;
using TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using TelroZa.Revit.InsertExtensions.Model.Base;

namespace TelroZa.Revit.InsertExtensions.Searching.ElementSearchers
{
    /// <summary>Finds the elements around a host that a rule looks for.</summary>
    public interface IElementSearcher
    {
        IEnumerable<Element> FindElements(ElementHost elementHost, SDRule rule);
    }
}
