/*
 * Gathers vertical lines and beams of a frame for free vertical nogging. The constructor stores a
 * host and a frame. GetMainFrameLines then picks either that frame or the main frame resolved
 * through the host, and fetches the lines using the nogging settings held on the stored frame.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using TelroZa.Revit.FramingExtensions4D.Classes.Services.GetFrameElement.FetchSettings;
using TelroZa.Revit.FramingExtensions4D.Classes.Services.GetFrameElement;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using TelroZa.Revit.FramingExtensions4D.Classes.Framing.FramingServices;

namespace TelroZa.Revit.FramingExtensions4D.Classes.Framing.Nogging
{
    public class VerticalFreeNoggingCalculator
    {
        private readonly FramingHost _frameHost;
        private readonly TotalFrame _frame;
        private TwoArrayNoggingsManager _twoArrayManager;
        public VerticalFreeNoggingCalculator(FramingHost frameHost, TotalFrame frame)
        {
            this._frameHost = frameHost;
            this._frame = frame;
        }
        public List<LineBeamAndSegmentUID> GetMainFrameLines(bool isByCurrentFrame)
        {
            List<LineBeamAndSegmentUID> lines = new List<LineBeamAndSegmentUID>();
            try
            {
                TotalFrame mainFrame;
                // When isByCurrentFrame is false, the main frame comes from TotalFrameUtils; if
                // that returns null, the empty list is returned.
                if (isByCurrentFrame)
                    mainFrame = _frame;
                else
                    mainFrame = TotalFrameUtils.GetMainFrameForAlignWithMainFrame(this._frameHost, this._frame);
                if(mainFrame!=null)
                {
                    // Settings are always read from the stored frame, even when the lines come
                    // from the main frame. A settings object of another type leaves the list
                    // empty.
                    VerticalFreeNogingInfo info = _frame.VerticalFreeNoggingManager.Settings.Settings as VerticalFreeNogingInfo;
                    if (info != null)
                    {
                        FetchVerticalLinesAndBeamsSettings settings = info.Settings;
                        settings.OpeningSettings.DontTakeBuildInPlace = false;
                        lines = TotalFrameUtils.GetVerticalLinesAndBeams(mainFrame, _frameHost.Document, null, settings, true);
                    }
                }

            }
            catch { }
            // Because the catch swallows every exception, any failure part way through also yields
            // the empty list.
            return lines;
        }
       
    }
}
