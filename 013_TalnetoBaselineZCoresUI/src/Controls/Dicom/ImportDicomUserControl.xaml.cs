using System.Reactive.Disposables;
using System.Windows;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.Dicom;

/// <summary>
/// Interaction logic for ImportDicomUserControl.xaml
/// </summary>
public partial class ImportDicomUserControl : ImportDicomUserControlBase
{
    public ImportDicomUserControl()
    {
        InitializeComponent();

        this.WhenActivated(disposables =>
        {
            this.BindCommand(ViewModel, x => x.GoNext, x => x.NextBackButtons.GoNextButton)
                .DisposeWith(disposables);

            // The centre and radius of the core in the slices, in pixels.
            this.Bind(ViewModel, x => x.CenterX, x => x.CenterX.Text).DisposeWith(disposables);
            this.Bind(ViewModel, x => x.CenterY, x => x.CenterY.Text).DisposeWith(disposables);
            this.Bind(ViewModel, x => x.Radius, x => x.Radius.Text).DisposeWith(disposables);
        });
    }

    protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
    {
        base.OnPropertyChanged(e);

        // Child controls get their view models from the parent model, re-pointed whenever a
        // non-null ViewModel is assigned.
        if (e.Property.Name == nameof(ViewModel) && ViewModel != null)
        {
            BrowseFolderBatch.ViewModel = ViewModel.FolderUserControlModel;
            ImportSettingsUserControl.ViewModel = ViewModel.ImportSettingsUserControlModel;
        }
    }
}

/// <summary>
/// Non-generic base so the XAML root element can name a concrete type.
/// </summary>
public class ImportDicomUserControlBase : ReactiveUserControl<ImportDicomUserControlModel>
{
}
