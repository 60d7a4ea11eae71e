/*
 * Code-behind for the Core370 import view. While active it binds GoNext to the next button, and
 * each time a non-null view model is assigned it passes that model's folder and settings
 * sub-models to the two child controls.
 */
using System.Reactive.Disposables;
using System.Windows;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.Core370;

public partial class ImportCore370UserControl
{
    public ImportCore370UserControl()
    {
        InitializeComponent();

        this.WhenActivated(disposables =>
        {
            this.BindCommand(ViewModel,
                x => x.GoNext, x => x.NextBackButtons.GoNextButton)
                .DisposeWith(disposables);
        });
    }

    protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
    {
        base.OnPropertyChanged(e);
        if (e.Property.Name == "ViewModel" && ViewModel != null)
        {
            BrowseFolder.ViewModel = ViewModel.FolderUserControlModel;
            ImportSettingsUserControl.ViewModel = ViewModel.ImportSettingsUserControlModel;
        }
    }
}
