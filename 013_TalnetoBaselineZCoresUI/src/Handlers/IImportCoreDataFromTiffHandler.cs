/*
 * Declares two TIFF imports with identical arguments; the one named for statistics returns a bool,
 * and the other returns nothing.
 */
using Talneto.BaselineZ.Cores.UI.Dtos;

namespace Talneto.BaselineZ.Cores.UI.Handlers;

public interface IImportCoreDataFromTiffHandler
{
    bool ImportImageDataWithStatCalc(Cores.UI.Dtos.TiffDto coreDataImportDto, string extension, string folder);
    void ImportImageData(Cores.UI.Dtos.TiffDto coreDataImportDto, string extension, string folder);
}
