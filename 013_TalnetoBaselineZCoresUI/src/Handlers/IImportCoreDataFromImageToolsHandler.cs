/*
 * Declares one import that takes only an ImageToolsDto and returns a bool.
 */
using Talneto.BaselineZ.Cores.UI.Dtos;

namespace Talneto.BaselineZ.Cores.UI.Handlers;

public interface IImportCoreDataFromImageToolsHandler
{
    bool ImportImageDataFromFolder(Cores.UI.Dtos.ImageToolsDto imageToolsDto);
}
