/*
 * WPF view for AbstractObjectUserControlModel; ViewModel is stored as the DataContext and reads as
 * null when the DataContext holds any other type.
 */
using Talneto.BaselineZ.Client.UI.Views;
using System.Windows.Controls;

namespace Talneto.BaselineZ.Formats.UI.Resqml.Controls.Resqml.v201.Details;

public partial class AbstractObjectUserControl : UserControl, IView<AbstractObjectUserControlModel>
{
    public AbstractObjectUserControl()
    {
        InitializeComponent();
    }

    public AbstractObjectUserControlModel ViewModel
    {
        get => DataContext as AbstractObjectUserControlModel;
        set => DataContext = value;
    }
}
