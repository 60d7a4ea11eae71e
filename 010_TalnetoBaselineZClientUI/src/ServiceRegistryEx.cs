/*
 * Extension methods register a view model with its view and a router; the shorter overloads use
 * DefaultRouter, and RegisterDetails also maps T's IDetailsViewModel<> interface to T.
 */
using System;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI.ViewModels.Details;
using Talneto.BaselineZ.Client.UI.Views;

namespace Talneto.BaselineZ.Client.UI
{
    public static class ServiceRegistryEx
    {
        public static void RegisterViewModel<T, TView>(this IServiceRegistration sr,
            Lifetime lifetime = Lifetime.Singleton)
            where TView : IView<T>
        {
            // Same as the three-argument form with DefaultRouter as TRouter.
            sr.RegisterViewModel<T, TView, Routing.DefaultRouter>(lifetime);
        }

        public static void RegisterDetails<T, TView>(this IServiceRegistration sr,
            Lifetime lifetime = Lifetime.Singleton)
            where T : IDetailsViewModel
            where TView : IView<T>
        {
            sr.RegisterViewModel<T, TView, Routing.DefaultRouter>(lifetime);
            // A null lookup throws, but only after the view model, view and router are registered.
            Type type = TypeHelper.GetGenericInterface<T>(typeof(IDetailsViewModel<>))
                        ?? throw new ArgumentException("IDetailsViewModel<T> not implemented");
            sr.Register(type, typeof(T));
        }

        public static void RegisterViewModel<T, TView, TRouter>(this IServiceRegistration sr,
            Lifetime lifetime = Lifetime.Singleton)
            where TView : IView<T>
            where TRouter : Routing.IRouter
        {
            sr.Register<T>(lifetime);
            // Only the view model takes the caller's lifetime; view and router use Register's
            // default.
            sr.Register<IView<T>, TView>();
            sr.Register<Routing.IRouter<T>, Routing.ViewModelRouter<T, TRouter>>();
        }
    }
}
