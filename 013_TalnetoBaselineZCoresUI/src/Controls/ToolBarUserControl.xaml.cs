/*
 * Wires each of the six toolbar buttons to a workflow command on the view model, and uses the
 * matching "Current" flag for both the button's checked state and its LockToggle. All bindings are
 * made inside WhenActivated, so they live only while the control is active and are disposed
 * together when it deactivates. The control's Activated stream is passed straight through from the
 * view model, which emits after a button's command has switched the workflow.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;
using Talneto.BaselineZ.Client.UI.Views.Extension;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls;

[SuppressMessage("Style",
                 "IDE0060:Remove unused parameter",
                 Justification = "Reviewed. Suppression is OK here.")]
public partial class ToolBarUserControl : ToolBarUserControlBase, IExtensionBarChild
{
    /// <summary>
    /// Reads ViewModel each time it is accessed, so it must be used only after a view model has
    /// been assigned; it emits true after each workflow switch made through a toolbar command.
    /// </summary>
    public IObservable<bool> Activated => ViewModel.Activated;

    public ToolBarUserControl()
    {
        // Builds the named buttons (Dicom, Tiff and the others) from XAML; the bindings below
        // refer to them by these names.
        InitializeComponent();

        // Every binding is added to disposableRegistration, so deactivation disposes them all and
        // a later activation creates them again.
        this.WhenActivated(
            disposableRegistration =>
            {
                // The pattern repeats for all six buttons: the command is bound to the button, and
                // one Current flag drives both IsChecked and LockToggle. The checked state and the
                // lock therefore always agree, and only the current workflow's button has them
                // set.
                this.BindCommand(ViewModel, viewModel => viewModel.Dicom, view => view.Dicom)
                    .DisposeWith(disposableRegistration);
                this.OneWayBind(ViewModel, viewModel => viewModel.DicomCurrent, view => view.Dicom.IsChecked)
                    .DisposeWith(disposableRegistration);
                this.OneWayBind(ViewModel, viewModel => viewModel.DicomCurrent, view => view.Dicom.LockToggle)
                    .DisposeWith(disposableRegistration);

                this.BindCommand(ViewModel, viewModel => viewModel.Tiff, view => view.Tiff)
                    .DisposeWith(disposableRegistration);
                this.OneWayBind(ViewModel, viewModel => viewModel.TiffCurrent, view => view.Tiff.IsChecked)
                    .DisposeWith(disposableRegistration);
                this.OneWayBind(ViewModel, viewModel => viewModel.TiffCurrent, view => view.Tiff.LockToggle)
                    .DisposeWith(disposableRegistration);

                this.BindCommand(ViewModel, viewModel => viewModel.Pvl, view => view.Pvl)
                    .DisposeWith(disposableRegistration);
                this.OneWayBind(ViewModel, viewModel => viewModel.PvlCurrent, view => view.Pvl.IsChecked)
                    .DisposeWith(disposableRegistration);
                this.OneWayBind(ViewModel, viewModel => viewModel.PvlCurrent, view => view.Pvl.LockToggle)
                    .DisposeWith(disposableRegistration);

                this.BindCommand(ViewModel, viewModel => viewModel.CoreTray, view => view.CoreTray)
                    .DisposeWith(disposableRegistration);
                this.OneWayBind(ViewModel, viewModel => viewModel.CoreTrayCurrent, view => view.CoreTray.IsChecked)
                    .DisposeWith(disposableRegistration);
                this.OneWayBind(ViewModel, viewModel => viewModel.CoreTrayCurrent, view => view.CoreTray.LockToggle)
                    .DisposeWith(disposableRegistration);

                this.BindCommand(ViewModel, viewModel => viewModel.Core370, view => view.Core370)
                    .DisposeWith(disposableRegistration);
                this.OneWayBind(ViewModel, viewModel => viewModel.Core370Current, view => view.Core370.IsChecked)
                    .DisposeWith(disposableRegistration);
                this.OneWayBind(ViewModel, viewModel => viewModel.Core370Current, view => view.Core370.LockToggle)
                    .DisposeWith(disposableRegistration);

                this.BindCommand(ViewModel, viewModel => viewModel.ImageTools, view => view.ImageTools)
                    .DisposeWith(disposableRegistration);
                this.OneWayBind(ViewModel, viewModel => viewModel.ImageToolsCurrent, view => view.ImageTools.IsChecked)
                    .DisposeWith(disposableRegistration);
                this.OneWayBind(ViewModel, viewModel => viewModel.ImageToolsCurrent, view => view.ImageTools.LockToggle)
                    .DisposeWith(disposableRegistration);

                // Turns the whole toolbar on or off at once. Enabled reads false until it is set,
                // so the control starts disabled.
                this.OneWayBind(ViewModel, viewModel => viewModel.Enabled, view => view.IsEnabled)
                    .DisposeWith(disposableRegistration);
            });
    }
}
