/*
 * Adds a Navigate overload that creates the default view model, runs setup on it, then navigates
 * with it.
 */
using System;
using Talneto.BaselineZ.Client.Infrastructure.Registration;

namespace Talneto.BaselineZ.Client.UI.Routing
{
    public static class RouterEx
    {
        public static T Navigate<T>(this IRouter<T> router, Action<T> setup)
        {
            T vm = router.CreateDefaultViewModel();
            setup(vm);
            return router.Navigate(vm);
        }
    }
}
