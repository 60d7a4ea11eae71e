/*
 * WPF view for Grid2DUserControlModel; ViewModel is stored as the DataContext and reads as null
 * when the DataContext holds another type.
 */
using Talneto.BaselineZ.Client.UI.Views;
using System.Windows;
using System.Windows.Controls;

namespace Talneto.BaselineZ.Formats.UI.Resqml.Controls.Resqml.v201.Details;

public partial class Grid2DUserControl : UserControl, IView<Grid2DUserControlModel>
{
    public Grid2DUserControl()
    {
        InitializeComponent();
    }

    public Grid2DUserControlModel ViewModel
    {
        get => DataContext as Grid2DUserControlModel;
        set => DataContext = value;
    }
}
