/*
 * Supplies the extension page control by resolving NavigationUserControlModel, locating its view
 * with ReactiveUI's ViewLocator and assigning the model to it.
 */
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI.Views.Extension;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.Controls;

internal class ExtensionPageChildService : IExtensionPageChildService
{
    public object GetControl()
    {
        var viewModel = ServiceRoot.Resolve<UI.Controls.NavigationUserControlModel>();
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

        return view;
    }
}
