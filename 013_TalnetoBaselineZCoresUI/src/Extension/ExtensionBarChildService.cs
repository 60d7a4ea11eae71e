/*
 * Builds this module's extension controls. Each service resolves its model from ServiceRoot, asks
 * the view locator for that model's view, and returns null when either lookup gives null.
 */
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI.Services;
using Talneto.BaselineZ.Client.UI.Views.Extension;
using Talneto.BaselineZ.Cores.UI.Controls;

namespace Talneto.BaselineZ.Cores.UI.Extension;

internal class ExtensionBarChildService : IExtensionBarChildService
{
    public IExtensionBarChild? GetControl()
    {
        var model = ServiceRoot.Resolve<ToolBarUserControlModel>();
        if (model is null) return null;

        var view = ServiceRoot.Resolve<IViewLocator>().ResolveView(model);
        if (view is null) return null;

        // Explicit cast: a view that does not implement IExtensionBarChild throws
        // InvalidCastException.
        return (IExtensionBarChild)view;
    }
}

internal class ExtensionPageChildService : IExtensionPageChildService
{
    public object? GetControl()
    {
        var model = ServiceRoot.Resolve<NavigationUserControlModel>();
        if (model is null) return null;

        var view = ServiceRoot.Resolve<IViewLocator>().ResolveView(model);
        if (view is null) return null;

        return view;
    }
}
