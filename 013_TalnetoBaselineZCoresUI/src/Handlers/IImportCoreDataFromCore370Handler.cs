/*
 * Declares one import taking a Core370Dto and file extension, reporting success as a bool.
 */
using Talneto.BaselineZ.Cores.UI.Dtos;

namespace Talneto.BaselineZ.Cores.UI.Handlers;

public interface IImportCoreDataFromCore370Handler
{
    bool ImportImageDataFromFolder(Cores.UI.Dtos.Core370Dto dto, string extension);
}
