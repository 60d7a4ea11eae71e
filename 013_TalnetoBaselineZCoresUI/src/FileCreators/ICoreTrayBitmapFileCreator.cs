/*
 * Declares one bitmap operation for a CoreTrayDto that also takes naming, depth, length, diameter
 * and output-folder arguments explicitly.
 */
using Talneto.BaselineZ.Cores.UI.Dtos;

namespace Talneto.BaselineZ.Cores.UI.FileCreators;

public interface ICoreTrayBitmapFileCreator
{
    void CreateAndSaveBitmaps(Cores.UI.Dtos.CoreTrayDto dataDto, string coreType, string imageType, 
        string coreName, string wellboreName, double startMd, double length, double diameter,
        string outputFolder);
}
