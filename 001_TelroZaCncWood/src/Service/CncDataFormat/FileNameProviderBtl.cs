/*
 * Creates a file name provider set up with the ".btl" extension and the given element name
 * provider.
 */
using Autodesk.Revit.DB;
using TelroZa.CncUtils.Model.FileNamimg.Providers;

namespace TelroZa.CncWood.Service.CncDataFormat;

public class FileNameProviderBtl
{
    public static IFileNameProvider Create(INameProvider<Element> nameProvider) 
        => new FileNameProviderByNameProvider(".btl", nameProvider);
}
