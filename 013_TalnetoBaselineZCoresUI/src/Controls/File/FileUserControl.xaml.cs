/*
 * Code-behind for a WPF control that resolves its view model from the service root. While the view
 * is active, it binds the Open, New and Save buttons to the model's commands and shows or
 * collapses the control from the model's IsVisible flag. All bindings are disposed with the
 * activation scope, so they are removed when the view deactivates.
 */
using System.Reactive.Disposables;
using System.Windows.Media.Effects;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.File;

/// <summary>
/// Interaction logic for FileUserControl.xaml
/// </summary>
public partial class FileUserControl : FileUserControlBase
{
  public FileUserControl()
  {
    InitializeComponent();

    ViewModel = ServiceRoot.Resolve<FileUserControlModel>();

    this.WhenActivated
    (
      (disposableRegistration) =>
      {
        this.BindCommand(ViewModel, viewModel => viewModel.Open, view => view.Open).DisposeWith(disposableRegistration);
        this.BindCommand(ViewModel, viewModel => viewModel.New, view => view.New).DisposeWith(disposableRegistration);
        this.BindCommand(ViewModel, viewModel => viewModel.Save, view => view.Save).DisposeWith(disposableRegistration);
        this.OneWayBind(ViewModel, viewModel => viewModel.IsVisible, view => view.Visibility, isVisible => isVisible ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed).DisposeWith(disposableRegistration);
      }
    );
  }
}
