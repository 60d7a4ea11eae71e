using System.Reactive;
using ReactiveUI;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;

namespace Talneto.BaselineZ.Client.Infrastructure.UI;

/// <summary>
/// A view model that its view activates while it is shown.
/// </summary>
public class ActivatableViewModel : DynamicBase, IActivatableViewModel
{
    public ViewModelActivator Activator { get; } = new();

    /// <summary>
    /// Signals each activation.
    /// </summary>
    public IObservable<Unit> Activated => Activator.Activated;

    /// <summary>
    /// Signals each deactivation.
    /// </summary>
    public IObservable<Unit> Deactivated => Activator.Deactivated;
}
