using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;

/// <summary>
/// A page of the main window, opened by its name.
/// </summary>
public interface IAppPage
{
    string Name { get; }

    /// <summary>
    /// Whether the page may open now; a failed result tells why not.
    /// </summary>
    Task<Result> CanOpen();
}
