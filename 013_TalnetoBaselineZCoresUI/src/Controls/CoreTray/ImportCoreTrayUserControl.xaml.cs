/*
 * Backs the import step's view. While the view is active, it binds the step's GoNext command to
 * the next button. Whenever a view model is assigned, it passes the folder-browse and
 * import-settings sub-models to their child controls.
 */
using System.CodeDom.Compiler;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Controls;
using ReactiveUI;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Cores.UI.Controls.Generic;

namespace Talneto.BaselineZ.Cores.UI.Controls.CoreTray
{
    /// <summary>
    /// Closes the generic ReactiveUserControl over the import model, so the partial view class has
    /// a concrete base.
    /// </summary>
    public class ImportCoreTrayUserControlBase : ReactiveUserControl<ImportCoreTrayUserControlModel>
    {
        public ImportCoreTrayUserControlBase() : base()
        {
        }
    }

    /// <summary>
    /// Interaction logic for ImportCoreTrayUserControl.xaml
    /// </summary>
    public partial class ImportCoreTrayUserControl : ImportCoreTrayUserControlBase
    {
        public ImportCoreTrayUserControl()
        {
            this.InitializeComponent();
            this.WhenActivated(disposables =>
            {
                this.BindCommand(ViewModel,
                    x => x.GoNext,
                    x => x.NextBackButtons.GoNextButton)
                    .DisposeWith(disposables);
            });
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            // Handled outside activation so the children get their models as soon as the view
            // model is set. Assigning null leaves them unchanged.
            if (e.Property.Name == nameof(ViewModel) && ViewModel != null)
            {
                this.BrowseFile.ViewModel = this.ViewModel.FolderUserControlModel;

                this.ImportSettingsUserControl.ViewModel = this.ViewModel.ImportSettingsUserControlModel;
            }
        }
    }
}
