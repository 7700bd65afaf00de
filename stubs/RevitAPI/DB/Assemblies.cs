// Stand-in for the host's API (Revit): an assembly instance, an element in the Assemblies category.
namespace Autodesk.Revit.DB
{
    public partial class AssemblyInstance : Element
    {
        public AssemblyInstance(Document document) : base(document, BuiltInCategory.OST_Assemblies) { }
    }
}
