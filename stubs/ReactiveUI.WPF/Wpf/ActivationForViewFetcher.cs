// Stand-in for ReactiveUI.WPF's view activation: a FrameworkElement view is active while it is
// loaded, so WhenActivated blocks run on Loaded and are disposed on Unloaded.
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;

namespace ReactiveUI.Wpf;

internal sealed class ActivationForViewFetcher : IActivationForViewFetcher
{
    public int GetAffinityForView(Type view) => typeof(FrameworkElement).IsAssignableFrom(view) ? 10 : 0;

    public IObservable<bool> GetActivationForView(IActivatableView view)
    {
        if (view is not FrameworkElement element)
        {
            return Observable.Return(false);
        }

        return Observable.Create<bool>(observer =>
            {
                RoutedEventHandler loaded = (_, _) => observer.OnNext(true);
                RoutedEventHandler unloaded = (_, _) => observer.OnNext(false);
                element.Loaded += loaded;
                element.Unloaded += unloaded;
                observer.OnNext(element.IsLoaded);
                return Disposable.Create(() =>
                {
                    element.Loaded -= loaded;
                    element.Unloaded -= unloaded;
                });
            })
            .DistinctUntilChanged();
    }
}
