// Stand-in for the host's API (Revit): wall kinds, structural material types and type previews.
namespace Autodesk.Revit.DB
{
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
