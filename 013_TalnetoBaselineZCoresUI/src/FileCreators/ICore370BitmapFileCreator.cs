/*
 * Declares a single operation that takes a Core370Dto and returns nothing.
 */
namespace Talneto.BaselineZ.Cores.UI.FileCreators;

public interface ICore370BitmapFileCreator
{
    void CreateAndSaveBitmaps(Cores.UI.Dtos.Core370Dto dataDto);
}
