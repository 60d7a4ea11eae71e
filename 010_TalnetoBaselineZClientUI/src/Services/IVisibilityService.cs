using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.UI.Services;

/// <summary>
/// Tells which items the windows of the program show.
/// </summary>
public interface IVisibilityService
{
    /// <summary>Whether the item shows in the window; a null window means any window.</summary>
    bool IsVisible(IIdentifiable<WindowModel>? window, IIdentifiable id);

    IEnumerable<WindowModel> GetWindows();
}
