/*
 * Keeps the import-summary form and an ImportSettingsUserControlModel in step while the control is
 * active. Two-way bindings link the core set, image type, core name, wellbore name, start MD,
 * length and diameter text boxes to the model's properties. One-way bindings show or hide the
 * image type box, its label and the title. Every binding is created inside WhenActivated and
 * disposed on deactivation, so none outlives the visual tree.
 */
using ReactiveUI;
using System.Reactive;
using System.Reactive.Disposables;
using System.Windows;
using System.Reactive.Linq;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Talneto.BaselineZ.Cores.UI.Controls.Generic;

public class ImportSettingsUserControlBase : ReactiveUserControl<ImportSettingsUserControlModel>;
public partial class ImportSettingsUserControl : ImportSettingsUserControlBase
{
    public ImportSettingsUserControl()
    {
        InitializeComponent();

        this.WhenActivated(disposableRegistration =>
        {
            this.Bind(ViewModel, viewModel => viewModel.CoreSet, view => view.CoreSet.Text).DisposeWith(disposableRegistration);
            this.Bind(ViewModel, viewModel => viewModel.ImageType, view => view.ImageType.Text).DisposeWith(disposableRegistration);

            // ImageTypeUsed is a bool bound straight to Visibility, so ReactiveUI's default
            // conversion applies: false collapses the field, and the label on the next line
            // follows the same flag.
            this.OneWayBind(ViewModel, viewModel => viewModel.ImageTypeUsed, view => view.ImageType.Visibility).DisposeWith(disposableRegistration);
            this.OneWayBind(ViewModel, viewModel => viewModel.ImageTypeUsed, view => view.ImageTypeLabel.Visibility).DisposeWith(disposableRegistration);

            this.Bind(ViewModel, viewModel => viewModel.CoreName, view => view.CoreName.Text).DisposeWith(disposableRegistration);
            this.Bind(ViewModel, viewModel => viewModel.WellboreName, view => view.WellboreName.Text).DisposeWith(disposableRegistration);
            // StartMd, Length and Diameter are doubles, so these bindings rely on ReactiveUI
            // converting between double and the text box string in both directions.
            this.Bind(ViewModel, viewModel => viewModel.StartMd, view => view.StartMd.Text).DisposeWith(disposableRegistration);
            this.Bind(ViewModel, viewModel => viewModel.Length, view => view.Length.Text).DisposeWith(disposableRegistration);
            this.Bind(ViewModel, viewModel => viewModel.Diameter, view => view.Diameter.Text).DisposeWith(disposableRegistration);
            // The converter inverts the flag, so HideTitle true collapses the title and the
            // default false shows it.
            this.OneWayBind(ViewModel, viewModel => viewModel.HideTitle, view => view.TitleLabel.Visibility, hideTitle => hideTitle ? Visibility.Collapsed : Visibility.Visible).DisposeWith(disposableRegistration);
        });
    }
}
