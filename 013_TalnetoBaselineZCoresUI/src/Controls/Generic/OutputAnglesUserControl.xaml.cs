/*
 * Binds six angle check boxes two-way to the flags of an OutputAnglesUserControlModel. The
 * bindings are created on activation and disposed on deactivation.
 */
using ReactiveUI;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;

namespace Talneto.BaselineZ.Cores.UI.Controls.Generic;

public class OutputAnglesUserControlBase : ReactiveUserControl<OutputAnglesUserControlModel>;
public partial class OutputAnglesUserControl : OutputAnglesUserControlBase
{
    public OutputAnglesUserControl()
    {
        InitializeComponent();

        this.WhenActivated(disposableRegistration =>
        {
            // IsChecked is a nullable bool while the model flag is a plain bool. The binding
            // converts between the two; the other five lines work the same way.
            this.Bind(ViewModel, viewModel => viewModel.Use360, view => view.Use360.IsChecked).DisposeWith(disposableRegistration);
            this.Bind(ViewModel, viewModel => viewModel.Use180, view => view.Use180.IsChecked).DisposeWith(disposableRegistration);
            this.Bind(ViewModel, viewModel => viewModel.Use0, view => view.Use0.IsChecked).DisposeWith(disposableRegistration);
            this.Bind(ViewModel, viewModel => viewModel.Use45, view => view.Use45.IsChecked).DisposeWith(disposableRegistration);
            this.Bind(ViewModel, viewModel => viewModel.Use90, view => view.Use90.IsChecked).DisposeWith(disposableRegistration);
            this.Bind(ViewModel, viewModel => viewModel.Use135, view => view.Use135.IsChecked).DisposeWith(disposableRegistration);
        });
    }
}
