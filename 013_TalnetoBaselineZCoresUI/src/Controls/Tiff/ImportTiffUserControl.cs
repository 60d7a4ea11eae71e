/*
 * WPF view for the TIFF import step: while active, it binds the next button to the model's GoNext,
 * and it hands the folder and settings sub-models to their child views whenever ViewModel is set.
 */
using System.Reactive.Disposables;
using Talneto.BaselineZ.Cores.UI.Controls.Generic;
using ReactiveUI;
using ReactiveUI.Wpf;
using System.Windows;

namespace Talneto.BaselineZ.Cores.UI.Controls.Tiff
{
    public partial class ImportTiffUserControl : ImportTiffUserControlBase
    {
        public ImportTiffUserControl()
        {
            InitializeComponent();
            
            this.WhenActivated(disposables =>
            {
                this.BindCommand(ViewModel, x => x.GoNext, x => x.NextBackButtons.GoNextButton)
                        .DisposeWith(disposables);
            });
        }

        /// <summary>
        /// Child views get their models here rather than by binding, so each new ViewModel re-wires
        /// them; a null model leaves the children unchanged.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            
            if (e.Property.Name == nameof(ViewModel) && ViewModel != null)
            {
                BrowseFolderBatch.ViewModel = ViewModel.FolderUserControlModel;
                ImportSettingsUserControl.ViewModel = ViewModel.ImportSettingsUserControlModel;
            }
        }
    }
    
    /// <summary>
    /// Non-generic base so XAML can declare the control.
    /// </summary>
    public class ImportTiffUserControlBase : ReactiveUserControl<ImportTiffUserControlModel>
    { }
}
