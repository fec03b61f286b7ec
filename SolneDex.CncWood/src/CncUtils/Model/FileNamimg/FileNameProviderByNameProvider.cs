using Autodesk.Revit.DB;
using SolneDex.CncUtils.Model.FileNamimg.Providers;

namespace SolneDex.CncUtils.Model.FileNamimg
{
    /// <summary>
    /// Names a file by the name provider's name plus a fixed extension.
    /// </summary>
    public class FileNameProviderByNameProvider : IFileNameProvider
    {
        private readonly string _extension;
        private readonly INameProvider<Element> _nameProvider;

        public FileNameProviderByNameProvider(string extension, INameProvider<Element> nameProvider)
        {
            _extension = extension;
            _nameProvider = nameProvider;
        }

        public string GetFileName(Element element)
        {
            return _nameProvider.GetName(element) + _extension;
        }
    }
}
