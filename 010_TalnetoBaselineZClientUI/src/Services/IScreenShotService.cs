using Talneto.BaselineZ.Client.Data.Query;
using Image = System.Drawing.Image;

namespace Talneto.BaselineZ.Client.UI.Services;

/// <summary>
/// Takes pictures of the program's windows.
/// </summary>
public interface IScreenShotService
{
    /// <summary>The picture of the window; null when no such window is open.</summary>
    Image? GetScreenShot(IIdentifiable<WindowModel> window);
}
