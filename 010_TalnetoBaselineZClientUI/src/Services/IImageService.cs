using Talneto.BaselineZ.Client.Data.Query;
using Image = System.Drawing.Image;

namespace Talneto.BaselineZ.Client.UI.Services;

/// <summary>
/// Gives the icon of a data item.
/// </summary>
public interface IImageService
{
    Image? GetItemImage(IIdentifiable? item);
}
