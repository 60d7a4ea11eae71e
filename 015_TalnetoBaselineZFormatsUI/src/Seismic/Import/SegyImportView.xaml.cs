/*
 * WPF control code-behind whose view model is stored as its DataContext, so bindings follow
 * ViewModel.
 */
using System.Windows.Controls;
using Talneto.BaselineZ.Client.UI.Views;

namespace Talneto.BaselineZ.Formats.UI.Seismic.Import;

public partial class SegyImportView : UserControl, IView<SegyImportViewModel>
{
  public SegyImportView() => InitializeComponent();

  public SegyImportViewModel ViewModel
  {
    // Direct cast throws if DataContext holds another type.
    get => (SegyImportViewModel)DataContext;
    set => DataContext = value;
  }
}
