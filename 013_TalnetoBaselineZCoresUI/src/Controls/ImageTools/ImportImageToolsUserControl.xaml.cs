/*
 * View for the import step of the image tools wizard. While the view is active it binds the next
 * button, the list and choice of import mode, and every field of the file-name model, and it shows
 * only the settings panel that matches the chosen mode. The folder browser, the core settings and
 * the CSV table are child controls that get their own view models here. The file-name panel has no
 * view model of its own, so its preview, separators, indexes and texts are bound one by one to
 * ImportFromFileNameControlModel.
 */
using System.Reactive.Disposables;
using System.Windows;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.ImageTools;

/// <summary>
/// Interaction logic for ImportImageToolsUserControl.xaml: the input folder, how the output images
/// are named, and the settings of that naming mode.
/// </summary>
public partial class ImportImageToolsUserControl : ImportImageToolsUserControlBase
{
    public ImportImageToolsUserControl()
    {
        InitializeComponent();

        // ReactiveUI disposes everything added to disposables when the view deactivates, so
        // activating the view again does not bind twice.
        this.WhenActivated(disposables =>
        {
            // This view binds only GoNext. The button is enabled or disabled by the command's
            // CanExecute.
            this.BindCommand(ViewModel, x => x.GoNext, x => x.NextBackButtons.GoNextButton)
                .DisposeWith(disposables);

            this.OneWayBind(ViewModel, x => x.ImportModes, x => x.ImportMode.ItemsSource)
                .DisposeWith(disposables);
            // A two-way binding: picking a mode writes ImportMode back, and the three visibility
            // bindings below react to it.
            this.Bind(ViewModel, x => x.ImportMode, x => x.ImportMode.SelectedValue)
                .DisposeWith(disposables);

            // Only the settings of the chosen mode show: core details for generated names, the
            // table for CSV, the name parts for file names.
            this.OneWayBind(ViewModel, x => x.ImportMode, x => x.ImportSettingsUserControl.Visibility,
                    x => Show(x == ImageToolsImportMode.AutoGenerateFromStartMd))
                .DisposeWith(disposables);
            this.OneWayBind(ViewModel, x => x.ImportMode, x => x.ImportCsvUserControl.Visibility,
                    x => Show(x == ImageToolsImportMode.Csv))
                .DisposeWith(disposables);
            // FromFileName is a panel inside this view, not a child control with its own view
            // model, which is why its fields are bound one by one below.
            this.OneWayBind(ViewModel, x => x.ImportMode, x => x.FromFileName.Visibility,
                    x => Show(x == ImageToolsImportMode.FromFileName))
                .DisposeWith(disposables);

            // One-way, because the model sets the preview itself from the first file of the folder
            // (InitPreview) or from stored settings (Reconcile).
            this.OneWayBind(ViewModel, x => x.ImportFromFileNameControlModel.Preview, x => x.FileNamePreview.Text)
                .DisposeWith(disposables);
            // Each typed change raises PropertyChanged on the model, and the model splits the
            // preview again and refreshes all eight part texts.
            this.Bind(ViewModel, x => x.ImportFromFileNameControlModel.Separators, x => x.FileNameSeparators.Text)
                .DisposeWith(disposables);

            // Each index is an int bound to a text box. Changing one refreshes the texts, because
            // the model reacts to every property whose name ends in "Index". For example, with
            // preview "A_B_C", separators "_" and CoreSetIndex 1, CoreSetText becomes "B". An
            // index of -1 or 3 gives no text.
            this.Bind(ViewModel, x => x.ImportFromFileNameControlModel.CoreSetIndex, x => x.CoreSetIndex.Text).DisposeWith(disposables);
            this.Bind(ViewModel, x => x.ImportFromFileNameControlModel.WellboreNameIndex, x => x.WellboreNameIndex.Text).DisposeWith(disposables);
            this.Bind(ViewModel, x => x.ImportFromFileNameControlModel.CoreNameIndex, x => x.CoreNameIndex.Text).DisposeWith(disposables);
            this.Bind(ViewModel, x => x.ImportFromFileNameControlModel.StartMdIndex, x => x.StartMdIndex.Text).DisposeWith(disposables);
            this.Bind(ViewModel, x => x.ImportFromFileNameControlModel.EndMdIndex, x => x.EndMdIndex.Text).DisposeWith(disposables);
            this.Bind(ViewModel, x => x.ImportFromFileNameControlModel.LengthIndex, x => x.LengthIndex.Text).DisposeWith(disposables);
            this.Bind(ViewModel, x => x.ImportFromFileNameControlModel.DiameterIndex, x => x.DiameterIndex.Text).DisposeWith(disposables);
            this.Bind(ViewModel, x => x.ImportFromFileNameControlModel.CoreTypeIndex, x => x.CoreTypeIndex.Text).DisposeWith(disposables);

            // One-way, because these texts are derived only from the preview, the separators and
            // the indexes; the user changes them through those.
            this.OneWayBind(ViewModel, x => x.ImportFromFileNameControlModel.CoreSetText, x => x.CoreSetText.Text).DisposeWith(disposables);
            this.OneWayBind(ViewModel, x => x.ImportFromFileNameControlModel.WellboreNameText, x => x.WellboreNameText.Text).DisposeWith(disposables);
            this.OneWayBind(ViewModel, x => x.ImportFromFileNameControlModel.CoreNameText, x => x.CoreNameText.Text).DisposeWith(disposables);
            this.OneWayBind(ViewModel, x => x.ImportFromFileNameControlModel.StartMdText, x => x.StartMdText.Text).DisposeWith(disposables);
            this.OneWayBind(ViewModel, x => x.ImportFromFileNameControlModel.EndMdText, x => x.EndMdText.Text).DisposeWith(disposables);
            this.OneWayBind(ViewModel, x => x.ImportFromFileNameControlModel.LengthText, x => x.LengthText.Text).DisposeWith(disposables);
            this.OneWayBind(ViewModel, x => x.ImportFromFileNameControlModel.DiameterText, x => x.DiameterText.Text).DisposeWith(disposables);
            this.OneWayBind(ViewModel, x => x.ImportFromFileNameControlModel.CoreTypeText, x => x.CoreTypeText.Text).DisposeWith(disposables);
        });
    }

    /// <summary>
    /// WPF calls this for every dependency property change, so the name check limits the work to a
    /// change of ViewModel.
    /// </summary>
    protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
    {
        base.OnPropertyChanged(e);

        // Child controls get their view models from this one whenever a non-null ViewModel is set.
        if (e.Property.Name == nameof(ViewModel) && ViewModel != null)
        {
            BrowseFolderBatch.ViewModel = ViewModel.FolderUserControlModel;
            ImportSettingsUserControl.ViewModel = ViewModel.ImportSettingsUserControlModel;
            ImportCsvUserControl.ViewModel = ViewModel.ImportCsvUserControlModel;
        }
    }

    /// <summary>
    /// Collapsed rather than Hidden, so the panels of the other modes take no layout space.
    /// </summary>
    private static Visibility Show(bool visible) => visible ? Visibility.Visible : Visibility.Collapsed;
}

/// <summary>
/// A non-generic type that the XAML can name as its root, fixing the view model type to
/// ImportImageToolsUserControlModel.
/// </summary>
public class ImportImageToolsUserControlBase : ReactiveUserControl<ImportImageToolsUserControlModel>
{
}
