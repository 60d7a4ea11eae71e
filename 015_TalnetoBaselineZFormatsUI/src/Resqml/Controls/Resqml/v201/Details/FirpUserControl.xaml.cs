/*
 * WPF view for FirpUserControlModel; ViewModel is stored as the DataContext and reads as null when
 * it holds another type.
 */
using Talneto.BaselineZ.Client.UI.Views;
using System.Windows.Controls;

namespace Talneto.BaselineZ.Formats.UI.Resqml.Controls.Resqml.v201.Details;

public partial class FirpUserControl : UserControl, IView<FirpUserControlModel>
{
    public FirpUserControl()
    {
        InitializeComponent();
    }

    public FirpUserControlModel ViewModel
    {
        get => DataContext as FirpUserControlModel;
        set => DataContext = value;
    }
}
