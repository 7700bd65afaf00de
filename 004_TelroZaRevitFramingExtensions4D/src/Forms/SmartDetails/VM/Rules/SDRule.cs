using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules
{
    /// <summary>A smart-detail rule: what a search around its host looks for.</summary>
    public class SDRule
    {
        public List<BuiltInCategory> Categories = new List<BuiltInCategory>();
    }
}
