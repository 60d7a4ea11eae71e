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

namespace Talneto.BaselineZ.Client.UI.Routing
{
    /// <summary>
    /// Shows the view of the view model T.
    /// </summary>
    public interface IRouter<T>
    {
        /// <summary>
        /// A new view model as the container gives it.
        /// </summary>
        T CreateDefaultViewModel();

        /// <summary>
        /// Shows the view model (a new default one when none is given) and returns it.
        /// </summary>
        T Navigate(T viewModel = default!);
    }
}
