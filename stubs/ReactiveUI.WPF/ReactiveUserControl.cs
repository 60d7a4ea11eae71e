// Stand-in for ReactiveUI.WPF's ReactiveUserControl<TViewModel>: a UserControl that is a view for
// TViewModel, its ViewModel held in a dependency property named ViewModel.
using System.Windows;
using System.Windows.Controls;

namespace ReactiveUI;

public class ReactiveUserControl<TViewModel> : ReactiveUserControl, IViewFor<TViewModel>
    where TViewModel : class
{
    public static readonly DependencyProperty ViewModelProperty = DependencyProperty.Register(
        nameof(ViewModel), typeof(TViewModel), typeof(ReactiveUserControl<TViewModel>), new PropertyMetadata(null));

    public TViewModel? ViewModel
    {
        get => (TViewModel?)GetValue(ViewModelProperty);
        set => SetValue(ViewModelProperty, value);
    }

    object? IViewFor.ViewModel
    {
        get => ViewModel;
        set => ViewModel = (TViewModel?)value;
    }
}

// The non-generic name lets XAML name the control's own properties on a generic root
// (<rxui:ReactiveUserControl.Resources>), as 013's ResizeableRectangleControl does.
public abstract class ReactiveUserControl : UserControl
{
    private protected ReactiveUserControl()
    {
    }
}
