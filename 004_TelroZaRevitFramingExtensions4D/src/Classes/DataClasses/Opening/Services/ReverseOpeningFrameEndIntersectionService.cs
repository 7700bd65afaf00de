/*
 * Lets the user pick one opening and its frame in a Revit document, then toggles how that opening
 * resolves intersections with frame ends. It stores the frame back on its host and regenerates the
 * 3D framing. PromptToReverseDeleteType drives the whole flow, using the UIDocument given at
 * construction, and Flip supplies the new setting value.
 */
using Autodesk.Revit.UI;
using TelroZa.ElementUtils;
using TelroZa.Revit.FramingExtensions4D.Classes.Selection;
using TelroZa.Revit.FramingExtensions4D.Classes.Framing.Update;

namespace TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.Opening.Services
{
    public class ReverseOpeningFrameEndIntersectionService
    {
        /// <summary>
        /// Set once by the constructor and used both for picking and for clearing the selection.
        /// </summary>
        private UIDocument _uiDoc;

        public ReverseOpeningFrameEndIntersectionService(UIDocument uiDoc)
        {
            _uiDoc = uiDoc;
        }

        public Result PromptToReverseDeleteType()
        {
            // Stays Cancelled when nothing is picked or the opening isn't found on the frame; a step
            // that throws otherwise is shown and gives Failed.
            var result = Result.Cancelled;
            try
            {
                FramedHostObjectSelectionManager.GetSingleOpeningAndFrame(_uiDoc, out var openingId, out WallAndFrames wallFrames,
                    true, true, false, true);
                // The selection is cleared right after picking, before any checks, so it is
                // cleared even when nothing below runs.
                SelectionUtils.ClearSelection(_uiDoc);

                if(!string.IsNullOrWhiteSpace(openingId) && wallFrames != null && wallFrames.FrameHost != null)
                {
                    // Only the first frame of the picked host is edited; an empty Frames list
                    // throws here and ends as Failed through the catch.
                    var frame = wallFrames.Frames[0];
                    var openingObj = FrameOpeningUtils.FindOpening(frame, openingId);
                    if(openingObj != null)
                    {
                        openingObj.InstanceSettings.FrameEndIntersectionResolveType = Flip(openingObj.InstanceSettings.FrameEndIntersectionResolveType);
                        // The toggled setting is written to the frame host on the frame's main
                        // layer before the 3D update is requested.
                        frame.PersistOn(wallFrames.FrameHost, frame.LayerInfo.MainLayer);

                        // update 3d
                        if(FramingUpdater.GetUpdaterForFrame(wallFrames.FrameHost, frame).Update(frame) == false)
                        {
                            result = Result.Succeeded;
                        }
                    }
                }
            }
            catch (Autodesk.Revit.Exceptions.OperationCanceledException)
            {}
            catch (System.Exception ex)
            {
                TaskDialog.Show("Error", ex.Message);
                result = Result.Failed;
            }
            return result;
        }

        /// <summary>
        /// DeleteFrameEnd becomes DeleteOpeningElements, and any other value becomes
        /// DeleteFrameEnd, so flipping either of these two twice returns the starting value.
        /// </summary>
        private Bounding.OpeningFrameEndIntersectsResolveType Flip(Bounding.OpeningFrameEndIntersectsResolveType resolveType)
        {
            if(resolveType == Bounding.OpeningFrameEndIntersectsResolveType.DeleteFrameEnd)
            {
                return Bounding.OpeningFrameEndIntersectsResolveType.DeleteOpeningElements;
            }
            else
            {
                return Bounding.OpeningFrameEndIntersectsResolveType.DeleteFrameEnd;
            }
        }
    }
}
