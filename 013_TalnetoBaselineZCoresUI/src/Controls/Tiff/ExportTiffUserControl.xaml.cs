/*
 * View of the TIFF export step. While active, it binds the export and back buttons and the
 * replicate-input check box to the view model, and it shows the check box only when
 * ShowReplicateInput is true. When a non-null view model is set, it hands the folder, output
 * angles and summary child controls their view models.
 */
using System.Reactive.Disposables;
using System.Windows;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.Tiff
{
    public partial class ExportTiffUserControl : ExportTiffUserControlBase
    {
        public ExportTiffUserControl()
        {
            InitializeComponent();

            this.WhenActivated(disposables =>
            {
                this.BindCommand(ViewModel, x => x.Export, x => x.ExportBackButtons.Export)
                        .DisposeWith(disposables);
                this.BindCommand(ViewModel, x => x.GoBack, x => x.ExportBackButtons.GoBackButton)
                        .DisposeWith(disposables);

                this.Bind(ViewModel, x => x.ReplicateInput, x => x.ReplicateInput.IsChecked)
                        .DisposeWith(disposables);
                // The option only shows for a batch of input folders.
                this.OneWayBind(ViewModel, x => x.ShowReplicateInput, x => x.ReplicateInput.Visibility,
                                x => x ? Visibility.Visible : Visibility.Collapsed)
                        .DisposeWith(disposables);
            });
        }

        /// <summary>
        /// WPF calls this for every dependency property change, so the name check limits it to a
        /// change of ViewModel.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            if (e.Property.Name == nameof(ViewModel) && ViewModel != null)
            {
                BrowseFolder.ViewModel = ViewModel.FolderUserControlModel;
                OutputAnglesUserControl.ViewModel = ViewModel.OutputAnglesUserControlModel;
                SummaryUserControl.ViewModel = ViewModel.SummaryUserControlModel;
            }
        }
    }

    /// <summary>
    /// A non-generic type that the XAML can name as its root, fixing the view model type to
    /// ExportTiffUserControlModel.
    /// </summary>
    public class ExportTiffUserControlBase : ReactiveUserControl<ExportTiffUserControlModel>
    { }
}
