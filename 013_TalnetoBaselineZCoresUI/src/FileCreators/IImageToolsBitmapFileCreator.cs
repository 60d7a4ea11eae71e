/*
 * Declares two bitmap operations on an ImageToolsDto: one uses the DTO alone, and the other adds
 * naming, depth and output-folder arguments.
 */
namespace Talneto.BaselineZ.Cores.UI.FileCreators;

public interface IImageToolsBitmapFileCreator
{
    void CreateAndSaveBitmaps(Cores.UI.Dtos.ImageToolsDto dataDto);
    void CreateAndSaveBitmapsWithNewNames(Cores.UI.Dtos.ImageToolsDto dataDto, string coreSet, string imageType, 
        string coreName, string wellboreName, double startMd, double length, double diameter, 
        string outputFolder);
}
