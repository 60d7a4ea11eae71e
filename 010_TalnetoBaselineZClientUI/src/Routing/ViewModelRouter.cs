/*
 * Navigates to a view model by resolving the window-level router TRouter and the IView for TVm on
 * each call, binding the view to the view model and passing both on.
 */
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI.Views;

#nullable enable

namespace Talneto.BaselineZ.Client.UI.Routing
{
    public sealed class ViewModelRouter<TVm, TRouter> : IRouter<TVm> where TRouter : IRouter
    {
        private readonly IServiceResolver m_factory;

        public ViewModelRouter(IServiceResolver factory)
        {
            m_factory = factory;
        }

        public TVm CreateDefaultViewModel() => m_factory.Resolve<TVm>();

        public TVm Navigate(TVm viewModel = default!)
        {
            // A null argument, including the parameter's default, is replaced by a newly resolved
            // view model.
            viewModel ??= CreateDefaultViewModel();
            IRouter router = m_factory.Resolve<TRouter>();
            IView<TVm> view = m_factory.Resolve<IView<TVm>>();
            view.ViewModel = viewModel;
            router.Navigate(viewModel, view);
            return viewModel;
        }
    }
}
