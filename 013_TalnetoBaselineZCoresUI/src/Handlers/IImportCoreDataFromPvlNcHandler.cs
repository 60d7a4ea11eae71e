/*
 * Declares one import that takes only a PvlNcDto and returns a bool.
 */
using Talneto.BaselineZ.Cores.UI.Dtos;

namespace Talneto.BaselineZ.Cores.UI.Handlers;

public interface IImportCoreDataFromPvlNcHandler
{
    bool ImportImageDataFromFile(Cores.UI.Dtos.PvlNcDto coreDataImportDto);
}
