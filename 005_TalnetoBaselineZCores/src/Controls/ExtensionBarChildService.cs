/*
 * Builds the extension bar control by resolving the ToolBarUserControlModel that App.OnStartup
 * enables by licence, then locating its view through ReactiveUI's ViewLocator and binding the two.
 */
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI.Views.Extension;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.Controls;

internal class ExtensionBarChildService : IExtensionBarChildService
{
    public IExtensionBarChild GetControl()
    {
        var viewModel = ServiceRoot.Resolve<UI.Controls.ToolBarUserControlModel>();
        // A missing view model or view yields null rather than a control.
        if (viewModel is null)
        {
            return null;
        }

        var view = ViewLocator.Current.ResolveView(viewModel);
        if (view is null)
        {
            return null;
        }

        view.ViewModel = viewModel;

        // The located view must also implement IExtensionBarChild, or this cast throws.
        return (IExtensionBarChild)view;
    }
}
