/*
 * Implements IRouter with a Navigate that ignores its view model and view.
 */
namespace Talneto.BaselineZ.Client.UI.Routing
{
    #nullable enable
    internal sealed class DefaultRouter : IRouter
    {
        public void Navigate(object vm, object view)
        {
        }
    }
}
