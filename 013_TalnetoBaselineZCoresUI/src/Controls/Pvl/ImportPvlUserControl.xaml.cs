/*
 * View for the PVL import step. While the control is active, the view model's GoNext command
 * drives the next button. Each time ViewModel is set to a non-null value, its file-browse and
 * import-settings view models are passed to the matching child controls.
 */
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;
using ReactiveUI;
using Control = System.Windows.Controls.Control;
using Button = System.Windows.Controls.Button;

namespace Talneto.BaselineZ.Cores.UI.Controls.Pvl
{
  public class ImportPvlUserControlBase : ReactiveUserControl<ImportPvlUserControlModel>
  {
  }

  public partial class ImportPvlUserControl
  {
    public ImportPvlUserControl()
    {
      InitializeComponent();

      this.WhenActivated(disposables => { this.BindCommand(ViewModel, x => x.GoNext, x => x.NextBackButtons.GoNextButton).DisposeWith(disposables); });
    }

    protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
    {
      base.OnPropertyChanged(e);

      if (e.Property.Name == "ViewModel")
      {
        // ViewModel can be reset to null, so the child controls are only wired when there is a
        // model to take their view models from.
        if (ViewModel != null)
        {
          BrowseFile.ViewModel = ViewModel.FileUserControlModel;
          ImportSettingsUserControl.ViewModel = ViewModel.ImportSettingsUserControlModel;
        }
      }
    }
  }
}
