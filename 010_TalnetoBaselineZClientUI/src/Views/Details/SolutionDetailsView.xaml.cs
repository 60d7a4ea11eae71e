/*
 * Holds a SolutionDetailsViewModel as DataContext; reading ViewModel throws InvalidCastException
 * when DataContext is a different type.
 */
using System.Windows.Controls;
using Talneto.BaselineZ.Client.UI.ViewModels.Details;

namespace Talneto.BaselineZ.Client.UI.Views.Details;

public partial class SolutionDetailsView : UserControl, IView<SolutionDetailsViewModel>
{
    public SolutionDetailsView()
    {
        InitializeComponent();
    }

    public SolutionDetailsViewModel ViewModel
    {
        get => (SolutionDetailsViewModel)DataContext;
        set => DataContext = value;
    }
}
