using Autodesk.Revit.DB;

namespace TelroZa.CncUtils.Model.FileNamimg.Providers
{
    /// <summary>The file name of an element: the name the name provider gives it plus the extension.</summary>
    public class FileNameProviderByNameProvider : IFileNameProvider
    {
        private readonly string _extension;
        private readonly INameProvider<Element> _nameProvider;

        public FileNameProviderByNameProvider(string extension, INameProvider<Element> nameProvider)
        {
            _extension = extension;
            _nameProvider = nameProvider;
        }

        public string Provide(Element item) => _nameProvider.Provide(item) + _extension;
    }
}
