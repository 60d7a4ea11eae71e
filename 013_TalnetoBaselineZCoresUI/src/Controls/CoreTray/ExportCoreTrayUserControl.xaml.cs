/*
 * Backs the export step's view. While the view is active, it binds the step's Export and GoBack
 * commands to the two buttons of its button control. Whenever a view model is assigned, it gives
 * the folder-browse and summary child controls their sub-models.
 */
using System.CodeDom.Compiler;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;
using ReactiveUI;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Cores.UI.Controls.Generic;

namespace Talneto.BaselineZ.Cores.UI.Controls.CoreTray
{
    /// <summary>
    /// Closes the generic ReactiveUserControl over the export model, so the partial view class
    /// derives from a concrete type.
    /// </summary>
    public class ExportCoreTrayUserControlBase : ReactiveUserControl<ExportCoreTrayUserControlModel>
    {
        public ExportCoreTrayUserControlBase() : base()
        {
        }
    }

    /// <summary>
    /// Interaction logic for ExportCoreTrayUserControl.xaml
    /// </summary>
    public partial class ExportCoreTrayUserControl : ExportCoreTrayUserControlBase
    {
        public ExportCoreTrayUserControl()
        {
            this.InitializeComponent();
            // These bindings are disposed on deactivation and created again on each activation.
            this.WhenActivated(disposables =>
            {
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

            // This runs on any view model assignment, even before activation. Assigning null
            // leaves the children on their previous models.
            if (e.Property.Name == nameof(ViewModel) && ViewModel != null)
            {
                this.BrowseFolder.ViewModel = this.ViewModel.FolderUserControlModel;

                this.SummaryUserControl.ViewModel = this.ViewModel.SummaryUserControlModel;
            }
        }
    }
}
