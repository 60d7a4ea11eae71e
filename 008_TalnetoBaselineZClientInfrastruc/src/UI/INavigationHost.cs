/*
 * Contract for a host that exposes its NavigationRouter.
 */
namespace Talneto.BaselineZ.Client.Infrastructure.UI
{
    public interface INavigationHost
    {
        NavigationRouter Router { get; }
    }
}
