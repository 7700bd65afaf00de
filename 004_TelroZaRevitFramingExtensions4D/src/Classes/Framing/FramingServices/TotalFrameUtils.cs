using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using TelroZa.Geometry;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses;
using TelroZa.Revit.FramingExtensions4D.Classes.Services.GetFrameElement.FetchSettings;
using TelroZa.Utilities;

namespace TelroZa.Revit.FramingExtensions4D.Classes.Framing.FramingServices
{
    public static class TotalFrameUtils
    {
        /// <summary>The host's core-layer frame (the frame itself when it is one), or null.</summary>
        public static TotalFrame GetMainFrameForAlignWithMainFrame(FramingHost host, TotalFrame frame)
            => frame.LayerInfo.IsCoreLayer ? frame : TotalFrame.GetPersisted(host).FirstOrDefault(x => x.LayerInfo.IsCoreLayer);

        /// <summary>
        /// The lines of the frame's vertical members whose beams are in the document, less the excluded
        /// beams (may be null); distinctLines takes members lying on the same line once.
        /// </summary>
        public static List<LineBeamAndSegmentUID> GetVerticalLinesAndBeams(TotalFrame frame, Document doc,
            ICollection<ElementId> excludedBeams, FetchVerticalLinesAndBeamsSettings settings, bool distinctLines)
        {
            var result = new List<LineBeamAndSegmentUID>();
            foreach (var member in frame.Members)
            {
                if (member.IsBuildInPlace && settings.OpeningSettings.DontTakeBuildInPlace)
                    continue;
                if (doc.GetElement(new ElementId(member.BeamId)) is not FamilyInstance beam || (excludedBeams?.Contains(beam.Id) ?? false))
                    continue;
                if ((beam.Location as LocationCurve)?.Curve is Line line && DoubleUtilities.IsDoublesEqual(Math.Abs(line.Direction.Z), 1))
                    result.Add(new LineBeamAndSegmentUID(line, member.SegmentUid, beam, member.StudType));
            }
            return distinctLines ? result.GroupBy(x => x.Line, new LineComparer()).Select(x => x.First()).ToList() : result;
        }
    }
}
