/*
 * Declares one import taking a CoreTrayDto, a file extension and a folder, returning a bool.
 */
using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Readers;

namespace Talneto.BaselineZ.Cores.UI.Handlers;

public interface IImportCoreDataFromCoreTrayHandler
{
    bool ImportImageData(Cores.UI.Dtos.CoreTrayDto coreDataImportDto, string extension, string folder);
}
