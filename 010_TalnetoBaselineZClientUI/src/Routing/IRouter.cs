namespace Talneto.BaselineZ.Client.UI.Routing
{
    #nullable enable
    public interface IRouter
    {
        /// <summary>
        /// Shows a view that is bound to the given view model.
        /// </summary>
        void Navigate(object vm, object view);
    }
}
