/*
 * Builds a file name provider for Revit elements by pairing the ".CDT" extension with a name
 * provider that the caller supplies.
 */
using SolneDex.CncUtils.Model.FileNamimg;
using Autodesk.Revit.DB;

namespace SolneDex.CncWood.Service.CncDataFormat;

public class FileNameProviderCdt4
{
    #region Methods

    public static IFileNameProvider Create(CncUtils.Model.FileNamimg.Providers.INameProvider<Element> nameProvider)
    {
        // Each call builds a new provider, and nothing is cached between calls.
        return new FileNameProviderByNameProvider(".CDT", nameProvider);
    }

    #endregion Methods
}
