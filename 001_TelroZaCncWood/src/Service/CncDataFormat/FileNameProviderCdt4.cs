/*
 * Wraps a Revit element name provider in a file name provider, passing the ".CDT" string along
 * with it.
 */
using TelroZa.CncUtils.Model.FileNamimg.Providers;

namespace TelroZa.CncWood.Service.CncDataFormat
{
    public class FileNameProviderCdt4
    {
        public static IFileNameProvider Create(INameProvider<Autodesk.Revit.DB.Element> nameProvider)
        {
            return new FileNameProviderByNameProvider(".CDT", nameProvider);
        }
    }
}
