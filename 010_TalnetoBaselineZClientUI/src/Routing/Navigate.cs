/*
 * Builds commands that, when executed, resolve a router for T from ServiceRoot, have it show a
 * view model and return that view model as the command's result.
 */
using System;
using System.Reactive;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.Infrastructure.UI;

#nullable enable

namespace Talneto.BaselineZ.Client.UI.Routing
{
    internal static class Navigate
    {
        public static ICommand<Unit, T> To<T>(
            IObservable<bool>? canNavigate
        ) => To<T>(null, canNavigate);

        /// <summary>
        /// Each execution resolves a T and runs setup on it before the router shows it, so values
        /// set there are in place before navigation.
        /// </summary>
        public static ICommand<Unit, T> To<T>(
            Action<T>? setup = null,
            IObservable<bool>? canNavigate = null
        ) => Command.Create(() =>
        {
            T vm = ServiceRoot.Resolve<T>();
            setup?.Invoke(vm);
            IRouter<T> router = ServiceRoot.Resolve<IRouter<T>>();
            router.Navigate(vm);
            return vm;
        }, canNavigate);

        /// <summary>
        /// Reuses the same vm on every execution instead of resolving one.
        /// </summary>
        public static ICommand<Unit, T> To<T>(
            T vm,
            IObservable<bool>? canNavigate = null
        ) => Command.Create(() =>
        {
            IRouter<T> router = ServiceRoot.Resolve<IRouter<T>>();
            router.Navigate(vm);
            return vm;
        }, canNavigate);
    }
}
