/*
 * Exposes DataContext as an InformationPointDetailsViewModel through a direct cast, so a
 * DataContext of another type throws InvalidCastException.
 */
using System.Windows.Controls;
using Talneto.BaselineZ.Client.UI.ViewModels.Details;

namespace Talneto.BaselineZ.Client.UI.Views.Details;

public partial class InformationPointDetailsView : UserControl, IView<InformationPointDetailsViewModel>
{
    public InformationPointDetailsView()
    {
        InitializeComponent();
    }

    public InformationPointDetailsViewModel ViewModel
    {
        get => (InformationPointDetailsViewModel)DataContext;
        set => DataContext = value;
    }
}
