/*
 * WPF view for FileUserControlModel; ViewModel is stored as the DataContext and reads as null when
 * it holds another type.
 */
using Talneto.BaselineZ.Client.UI.Views;
using System.Windows.Controls;

namespace Talneto.BaselineZ.Formats.UI.Resqml.Controls.Resqml.v201.Details;

public partial class FileUserControl : UserControl,IView<FileUserControlModel>
{
    public FileUserControl()
    {
        InitializeComponent();
    }

    public FileUserControlModel ViewModel
    {
        get => DataContext as FileUserControlModel;
        set => DataContext = value;
    }
}
