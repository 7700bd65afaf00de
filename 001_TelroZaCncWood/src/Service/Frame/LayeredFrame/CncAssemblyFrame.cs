/*
 * Sets up a CNC frame for a Revit assembly instance from a list of walls paired with their frames.
 * Init is the only way to create one: it stores the list, sets the assembly as the host element
 * and registers each entry's direct frame host as an assembly host element. GetFrameVectors takes
 * its vectors from the first entry whose frame host can supply them.
 */
using Autodesk.Revit.DB;
using TelroZa.CncWood.Service.Frame;
using TelroZa.Revit.FramingExtensions4D.Classes.Profile;
using TelroZa.Revit.FramingExtensions4D.Classes.Selection;
using System.Collections.Generic;
using System.Linq;

namespace TelroZa.CncWood.Service.Frame.LayeredFrame
{
    public class CncAssemblyFrame : CncFrameBase
    {
        List<WallAndFrames> _wallsAndFrames;

        private CncAssemblyFrame(List<WallAndFrames> wallsAndFrames) 
        {
            _wallsAndFrames = wallsAndFrames;
        }

        public static ExportedHostTypeSetter Init(
            AssemblyInstance assemblyInstance,
            List<WallAndFrames> framedHosts)
        {
            var result = new CncAssemblyFrame(framedHosts);
                result.SetHostElement(assemblyInstance);
                // Entries with no frame host, or with a frame host that has no direct frame host,
                // are left out, so this list can be shorter than the stored one.
                result.SetAssemblyHostElements(
                    framedHosts.Where(x => x.FrameHost?.DirectFrameHost != null)
                               .Select(x => x.FrameHost.DirectFrameHost).ToList());
                return result;
        }

        public override FrameVectors GetFrameVectors()
        {
            try
            {
                // Computed once and then cached. An entry whose FrameVectors throws is skipped; when
                // no entry gives vectors the field stays null, so null is returned and the next call
                // tries again.
                if (_frameVectors == null)
                {
                    foreach (var item in _wallsAndFrames)
                    {
                        try
                        {
                            _frameVectors = new FrameVectors(item.FrameHost);
                        }
                        catch
                        {
                        }
                        // List order decides the result: the first entry that yields vectors wins,
                        // and later entries are never tried.
                        if (_frameVectors != null)
                            break;
                    }
                }
            }
            catch
            {
            }
            return _frameVectors;
        }
    }
}
