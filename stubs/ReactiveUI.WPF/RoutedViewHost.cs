// Stand-in for ReactiveUI.WPF's RoutedViewHost: shows the view of the Router's current view model,
// found through ReactiveUI's ViewLocator.Current, and follows the Router as it navigates.
using System.Windows;
using System.Windows.Controls;

namespace ReactiveUI;

public class RoutedViewHost : ContentControl
{
    public static readonly DependencyProperty RouterProperty = DependencyProperty.Register(
        nameof(Router), typeof(RoutingState), typeof(RoutedViewHost), new PropertyMetadata(null, OnRouterChanged));

    private IDisposable? m_currentViewModelSubscription;

    public RoutingState? Router
    {
        get => (RoutingState?)GetValue(RouterProperty);
        set => SetValue(RouterProperty, value);
    }

    private static void OnRouterChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var host = (RoutedViewHost)d;
        host.m_currentViewModelSubscription?.Dispose();
        host.m_currentViewModelSubscription = null;
        host.Content = null;

        if (e.NewValue is RoutingState router)
        {
            host.m_currentViewModelSubscription = router.CurrentViewModel.Subscribe(host.Show);
        }
    }

    private void Show(IRoutableViewModel? viewModel)
    {
        if (viewModel is null)
        {
            // This stub leaves the host empty here; the library's RoutedViewHost shows its
            // DefaultContent property instead, which this stub does not have.
            Content = null;
            return;
        }

        var view = ViewLocator.Current.ResolveView(viewModel)
            ?? throw new InvalidOperationException($"No view is registered for the view model {viewModel.GetType().FullName}.");
        view.ViewModel = viewModel;
        Content = view;
    }
}
