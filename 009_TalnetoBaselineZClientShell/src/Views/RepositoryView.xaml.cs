using System.Windows.Controls;
using Talneto.BaselineZ.Client.Shell.ViewModels;
using Talneto.BaselineZ.Client.UI.Views;

namespace Talneto.BaselineZ.Client.Shell.Views;

/// <summary>
/// The view of <c>RepositoryViewModel</c>.
/// </summary>
public partial class RepositoryView : UserControl, IView<RepositoryViewModel>
{
    /// <summary>Default constructor.</summary>
    public RepositoryView()
    {
        // Must run first so the named Editor and Message boxes exist before any binding uses them.
        InitializeComponent();
    }

    /// <summary>The tree's selection is read-only in WPF, so it is handed to the view model here.</summary>
    private void OnSelectedItemChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<object> e)
    {
        if (ViewModel is { } viewModel)
            viewModel.SelectedEntry = e.NewValue as RepositoryEntryModel;
    }

    /// <inheritdoc />
    public RepositoryViewModel ViewModel
    {
        // Yields null when the data context is unset or of another type, rather than throwing.
        get => DataContext as RepositoryViewModel;
        set => DataContext = value;
    }
}
