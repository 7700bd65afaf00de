/*
 * Bundles the starting data for one wall and its frames: the wall-and-frames selection, its host
 * type configuration and its compound structure layers. All three are set once in the constructor
 * and have private setters, so outside code cannot replace them, though the layer list itself can
 * still be changed.
 */
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;
using TelroZa.CompoundStructureExtensions.Classes;
using TelroZa.Revit.FramingExtensions4D.Classes.Selection;
using System.Collections.Generic;

namespace TelroZa.CncWood.Service.Frame.LayeredFrame
{
    public class WallAndFramesInitialData
    {
        public WallAndFrames Frame { get; private set; }
        public HostObjectAttrbutesAndLayerInfo FrameHostConfig { get; private set; }
        public List<CompoundStructureLayerInfo> Layers { get; private set; }



        public WallAndFramesInitialData(WallAndFrames frame, HostObjectAttrbutesAndLayerInfo frameHostConfig, List<CompoundStructureLayerInfo> layers)
        {
            Frame = frame;
            FrameHostConfig = frameHostConfig;
            Layers = layers;
        }
    }
}
