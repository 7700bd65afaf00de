/*
 * Bundles an integer index with a HipValleyConfigVm and a HipValleyMarkConfiguration into one
 * settable record, with no logic or validation.
 */
using TelroZa.Revit.FramingExtensions4D.Classes.Roof.HipValley;
using TelroZa.Revit.FramingExtensions4D.Classes.Roof.HipValley.Mark;

using System;

namespace TelroZa.Revit.FramingExtensions4D.Classes.Roof.ConfigsSelection
{
    public class RafterInsertionConfig
    {
        /// <summary>
        /// Any int is accepted, because nothing here checks its range or whether it is unique.
        /// </summary>
        public int Index { get; set; }
        public HipValleyConfigVm Config { get; set; }
        public HipValleyMarkConfiguration MarkConfig { get; set; }
    }
}
