/*
 * Finds the view registered for a view model's runtime type and gives that view the view model.
 * The object overload builds a ViewResolver closed over the runtime type, which calls back into
 * the generic overload with T set to that type.
 */
using System;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI.Views;

namespace Talneto.BaselineZ.Client.UI.Services;

internal sealed class ViewLocator : IViewLocator
{
    private readonly IServiceResolver m_serviceResolver;

    public ViewLocator(IServiceResolver serviceResolver)
    {
        m_serviceResolver = serviceResolver;
    }

    public IView<T> ResolveView<T>(T viewModel)
        where T : class
    {
        // The lookup uses the runtime type, not T. Null is returned when nothing is registered or
        // when the resolved view is not an IView<T>.
        var type = typeof(IView<>).MakeGenericType(viewModel.GetType());
        if (m_serviceResolver.TryResolve(type, out var view))
        {
            if (view is IView<T> t)
            {
                t.ViewModel = viewModel;
                return t;
            }
        }

        return null;
    }

    public object ResolveView(object viewModel)
    {
        if (viewModel == null) return null;

        var type = typeof(ViewResolver<>).MakeGenericType(viewModel.GetType());
        // The resolver gets this locator, so the call re-enters ResolveView<T> with the exact
        // type.
        var resolver = (IViewResolver)Activator.CreateInstance(type, this);
        return resolver.ResolveView(viewModel);
    }

    private class ViewResolver<T> : IViewResolver where T : class
	{
		private readonly IViewLocator m_locator;
		public ViewResolver(IViewLocator locator)
		{
		    m_locator = locator;
		}

		public object ResolveView(object vm)
		{
		    if (!(vm is T tvm) ) throw new ArgumentException("Invalid vm", nameof(vm));

		    return m_locator.ResolveView(tvm);
		}
	}

	private interface IViewResolver
	{
		object ResolveView(object vm);
	}

}
