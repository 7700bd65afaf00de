// Stand-in for the host's API (Revit): wall kinds, structural material types, type previews and
// the layers of a host type.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public enum MaterialFunctionAssignment { Structure, Substrate, Insulation, Finish1, Finish2, Membrane }

    public class CompoundStructureLayer
    {
        public CompoundStructureLayer(double width, MaterialFunctionAssignment function)
        {
            Width = width;
            Function = function;
        }
        public double Width { get; }
        public MaterialFunctionAssignment Function { get; }
    }

    public class CompoundStructure
    {
        private readonly IList<CompoundStructureLayer> _layers;
        public CompoundStructure(IList<CompoundStructureLayer> layers) { _layers = layers; }
        public IList<CompoundStructureLayer> GetLayers() => _layers;
    }

    public partial class HostObjAttributes
    {
        private CompoundStructure _compoundStructure;
        /// <summary>null for a type without layers.</summary>
        public CompoundStructure GetCompoundStructure() => _compoundStructure;
        public void SetCompoundStructure(CompoundStructure structure) => _compoundStructure = structure;
    }

    public enum WallKind { Basic, Curtain }

    public partial class WallType
    {
        public WallKind Kind { get; set; }
    }

    public partial class ElementType
    {
        /// <summary>The stand-in renders no previews, so there is none (as the host gives for some types).</summary>
        public System.Drawing.Bitmap GetPreviewImage(System.Drawing.Size size) => null;
    }
}

namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralMaterialType { Undefined, Wood }
}
