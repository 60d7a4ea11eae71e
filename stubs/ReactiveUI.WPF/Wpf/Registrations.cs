// Stand-in for ReactiveUI.WPF's registrations: ReactiveUI loads ReactiveUI.Wpf.Registrations when it
// starts; this registers WPF view activation, dependency property change notification, and sets
// RxApp.MainThreadScheduler to the WPF dispatcher.
using System.Reactive.Concurrency;

namespace ReactiveUI.Wpf;

public class Registrations : IWantsToRegisterStuff
{
    public void Register(Action<Func<object>, Type> registerFunction)
    {
        registerFunction(() => new ActivationForViewFetcher(), typeof(IActivationForViewFetcher));
        registerFunction(() => new DependencyObjectObservableForProperty(), typeof(ICreatesObservableForProperty));
        RxApp.MainThreadScheduler = new DispatcherMainThreadScheduler();
    }
}
