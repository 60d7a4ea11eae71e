using ReactiveUI;

namespace Talneto.BaselineZ.Client.Infrastructure.UI;

/// <summary>
/// The navigation stack of an <see cref="INavigationHost"/>.
/// </summary>
public class NavigationRouter : RoutingState
{
}
