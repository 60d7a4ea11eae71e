/*
 * WPF ReactiveUI view for the export step. While it is activated, it binds the Export and Back
 * buttons of ExportBackButtons to the view model's commands. Whenever a non-null ViewModel is
 * assigned, it hands the folder browser, summary and output-angle child controls their models from
 * it.
 */
using ReactiveUI;
using System.Reactive;
using System.Reactive.Disposables;
using System.Windows;
using OutputAnglesUserControlModel = Talneto.BaselineZ.Cores.UI.Controls.Generic.OutputAnglesUserControlModel;
using SummaryUserControl = Talneto.BaselineZ.Cores.UI.Controls.Generic.SummaryUserControl;
using OutputAnglesUserControl = Talneto.BaselineZ.Cores.UI.Controls.Generic.OutputAnglesUserControl;
using BrowseFolderBatchUserControl = Talneto.BaselineZ.Cores.UI.Controls.Generic.BrowseFolderBatchUserControl;
using ExportBackButtons = Talneto.BaselineZ.Cores.UI.Controls.Generic.ExportBackButtons;
using BrowseFolderBatchUserControlModel = Talneto.BaselineZ.Cores.UI.Controls.Generic.BrowseFolderBatchUserControlModel;
using SummaryUserControlModel = Talneto.BaselineZ.Cores.UI.Controls.Generic.SummaryUserControlModel;

namespace Talneto.BaselineZ.Cores.UI.Controls.Pvl
{
    /// <summary>
    /// Interaction logic for ExportPvlUserControl.xaml
    /// </summary>
    public partial class ExportPvlUserControl : ExportPvlUserControlBase
    {
        public ExportPvlUserControl()
        {
            InitializeComponent();

            // The bindings are disposed on deactivation and recreated on the next activation.
            this.WhenActivated(disposables =>
            {
                // The button's enabled state follows the view model's check that the folder path
                // is non-empty.
                this.BindCommand(ViewModel,
                    x => x.Export,
                    x => x.ExportBackButtons.Export)
                    .DisposeWith(disposables);

                this.BindCommand(ViewModel,
                    x => x.GoBack,
                    x => x.ExportBackButtons.GoBackButton)
                    .DisposeWith(disposables);
            });
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            // A null ViewModel is ignored, so the children stay on their previous models.
            if (e.Property.Name == "ViewModel" && ViewModel != null)
            {
                // This is the model whose FolderPath the view model watches to enable Export, so a
                // path chosen in this control drives the Export button.
                BrowseFolder.ViewModel = ViewModel.FolderUserControlModel;
                SummaryUserControl.ViewModel = ViewModel.SummaryUserControlModel;
                OutputAnglesUserControl.ViewModel = ViewModel.OutputAnglesUserControlModel;
            }
        }
    }

    /// <summary>
    /// The ViewModel base for the ExportPvlControl
    /// </summary>
    /// <remarks>For styling, we cannot store a 
    /// ReactiveUserControl<ExportPvlControlModel> in the XAML</remarks>
    public class ExportPvlUserControlBase : ReactiveUserControl<ExportPvlUserControlModel>
    {
    }
}
