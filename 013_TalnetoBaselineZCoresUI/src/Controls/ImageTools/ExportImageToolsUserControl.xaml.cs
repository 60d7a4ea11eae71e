/*
 * Wires the export view: once activated, the Export and GoBack commands bind to the two buttons
 * and are released on deactivation. Each newly assigned view model hands its folder and summary
 * sub-models to the child controls.
 */
using System.Reactive.Disposables;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.ImageTools; 

public partial class ExportImageToolsUserControl {
    public ExportImageToolsUserControl() {
        InitializeComponent();
        this.WhenActivated(disposables => {
            this.BindCommand(ViewModel, x => x.Export, x => x.ExportBackButtons.Export).DisposeWith(disposables);
            this.BindCommand(ViewModel, x => x.GoBack, x => x.ExportBackButtons.GoBackButton).DisposeWith(disposables);
        });
    }

    protected override void OnPropertyChanged(System.Windows.DependencyPropertyChangedEventArgs e) {
        base.OnPropertyChanged(e);
        // Runs on every dependency property change, so the name check limits it to ViewModel; a
        // null ViewModel leaves the children's earlier models in place.
        if (e.Property.Name == "ViewModel" && ViewModel is not null) {
            BrowseFolder.ViewModel = ViewModel.FolderUserControlModel;
            SummaryUserControl.ViewModel = ViewModel.SummaryUserControlModel;
        }
    }
}

public class ExportImageToolsUserControlBase : ReactiveUserControl<ExportImageToolsUserControlModel>;
