using Talneto.BaselineZ.Client.UI.Views;

namespace Talneto.BaselineZ.Client.UI.Services;

/// <summary>
/// Finds the registered view of a view model and binds the view model to it.
/// </summary>
public interface IViewLocator
{
    /// <summary>
    /// The view of the view model, or null when none is registered for its type.
    /// </summary>
    IView<T> ResolveView<T>(T viewModel)
        where T : class;

    /// <summary>
    /// The view of the view model, or null for a null view model or one without a view.
    /// </summary>
    object ResolveView(object viewModel);
}
