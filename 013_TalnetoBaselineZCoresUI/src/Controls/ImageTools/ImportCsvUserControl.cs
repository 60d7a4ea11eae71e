/*
 * WPF view for a CSV import step that connects its controls to an ImportCsvUserControlModel. The
 * constructor passes the file sub-model to the embedded BrowseFile control whenever a non-null
 * view model is assigned. On each activation it binds the separator, column, preview and
 * default-value text boxes to the view model. Each binding is registered with the activation
 * disposable, so it is removed on deactivation and created again on the next activation.
 */
using Talneto.BaselineZ.Cores.UI.Controls.Generic;
using ReactiveUI;
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows.Controls;

namespace Talneto.BaselineZ.Cores.UI.Controls.ImageTools
{
  /// <summary>
  /// Interaction logic for ImportCsvUserControl ViewModel ImportCsvUserControlModel
  /// </summary>
  public partial class ImportCsvUserControl : ImportCsvUserControlBase
  {

    public ImportCsvUserControl()
    {
      // This creates the XAML-named elements, such as BrowseFile and Separators, that the code
      // below reads. The wiring must come after this call, or those fields would still be null.
      InitializeComponent();

      // This subscription sits outside WhenActivated, so it runs on every ViewModel assignment
      // whether or not the control is shown. The null filter keeps the lambda from reading
      // FileUserControlModel from a null view model.
      this.WhenAnyValue(x => x.ViewModel)
        .Where(x => x != null)
        .Subscribe(viewModel =>
        {
          // The child control shares the parent view model's file sub-model. Assigning a new
          // parent view model points the child at the new sub-model.
          BrowseFile.ViewModel = viewModel.FileUserControlModel;
        });

      // ReactiveUI runs this block on each activation and disposes the registered bindings on
      // deactivation, so the bindings are rebuilt each time the control is shown again.
      this.WhenActivated(disposableRegistration =>
      {
        // Two-way binding: text typed here updates CsvViewModel.Separators, and changes to that
        // property update the box.
        this.Bind(ViewModel, viewModel => viewModel.CsvViewModel.Separators, view => view.Separators.Text)
            .DisposeWith(disposableRegistration);

        // PreviewHeader is bound one way only, so the box shows the view model's value and never
        // writes back to it.
        this.OneWayBind(ViewModel, viewModel => viewModel.CsvViewModel.PreviewHeader, view => view.PreviewHeader.Text)
            .DisposeWith(disposableRegistration);

        // From here to EndMd's neighbours, each box is bound two way to the column text for one
        // field on CsvViewModel.
        this.Bind(ViewModel, viewModel => viewModel.CsvViewModel.CoreSetColumnText, view => view.CoreSet.Text)
            .DisposeWith(disposableRegistration);

        this.Bind(ViewModel, viewModel => viewModel.CsvViewModel.ImageFileNameColumnText, view => view.CoreFileName.Text)
            .DisposeWith(disposableRegistration);

        this.Bind(ViewModel, viewModel => viewModel.CsvViewModel.WellboreNameColumnText, view => view.WellBoreName.Text)
            .DisposeWith(disposableRegistration);

        this.Bind(ViewModel, viewModel => viewModel.CsvViewModel.CoreNameColumnText, view => view.CoreName.Text)
            .DisposeWith(disposableRegistration);

        this.Bind(ViewModel, viewModel => viewModel.CsvViewModel.StartMdColumnText, view => view.StartMd.Text)
            .DisposeWith(disposableRegistration);

        this.Bind(ViewModel, viewModel => viewModel.CsvViewModel.EndMdColumnText, view => view.EndMd.Text)
            .DisposeWith(disposableRegistration);

        this.Bind(ViewModel, viewModel => viewModel.CsvViewModel.LengthColumnText, view => view.Length.Text)
            .DisposeWith(disposableRegistration);

        this.Bind(ViewModel, viewModel => viewModel.CsvViewModel.DiameterColumnText, view => view.Diameter.Text)
            .DisposeWith(disposableRegistration);

        this.Bind(ViewModel, viewModel => viewModel.CsvViewModel.CoreTypeColumnText, view => view.CoreType.Text)
            .DisposeWith(disposableRegistration);

        // The preview properties live directly on the view model, not on CsvViewModel, and are
        // bound two way, so edits in a preview box are written back.
        this.Bind(ViewModel, viewModel => viewModel.CoreFileNamePreview, view => view.CoreFileNamePreview.Text)
            .DisposeWith(disposableRegistration);

        this.Bind(ViewModel, viewModel => viewModel.CoreSetPreview, view => view.CoreSetPreview.Text)
            .DisposeWith(disposableRegistration);

        this.Bind(ViewModel, viewModel => viewModel.CoreNamePreview, view => view.CoreNamePreview.Text)
            .DisposeWith(disposableRegistration);

        this.Bind(ViewModel, viewModel => viewModel.WellBoreNamePreview, view => view.WellBoreNamePreview.Text)
            .DisposeWith(disposableRegistration);

        this.Bind(ViewModel, viewModel => viewModel.StartMdPreview, view => view.StartMdPreview.Text)
            .DisposeWith(disposableRegistration);

        this.Bind(ViewModel, viewModel => viewModel.EndMdPreview, view => view.EndMdPreview.Text)
            .DisposeWith(disposableRegistration);

        this.Bind(ViewModel, viewModel => viewModel.LengthPreview, view => view.LengthPreview.Text)
            .DisposeWith(disposableRegistration);

        this.Bind(ViewModel, viewModel => viewModel.DiameterPreview, view => view.DiameterPreview.Text)
            .DisposeWith(disposableRegistration);

        this.Bind(ViewModel, viewModel => viewModel.CoreTypePreview, view => view.CoreTypePreview.Text)
            .DisposeWith(disposableRegistration);

        // This binding and the next ones tie each default-value box two way to its Default*Text
        // property on CsvViewModel.
        this.Bind(ViewModel, viewModel => viewModel.CsvViewModel.DefaultCoreSetText, view => view.DefaultCoreSet.Text)
           .DisposeWith(disposableRegistration);

        this.Bind(ViewModel, viewModel => viewModel.CsvViewModel.DefaultCoreNameText, view => view.DefaultCoreName.Text)
           .DisposeWith(disposableRegistration);

        this.Bind(ViewModel, viewModel => viewModel.CsvViewModel.DefaultWellboreNameText, view => view.DefaultWellBoreName.Text)
           .DisposeWith(disposableRegistration);

        this.Bind(ViewModel, viewModel => viewModel.CsvViewModel.DefaultStartMdText, view => view.DefaultStartMd.Text)
           .DisposeWith(disposableRegistration);

        this.Bind(ViewModel, viewModel => viewModel.CsvViewModel.DefaultEndMdText, view => view.DefaultEndMd.Text)
           .DisposeWith(disposableRegistration);

        this.Bind(ViewModel, viewModel => viewModel.CsvViewModel.DefaultLengthText, view => view.DefaultLength.Text)
           .DisposeWith(disposableRegistration);

        this.Bind(ViewModel, viewModel => viewModel.CsvViewModel.DefaultDiameterText, view => view.DefaultDiameter.Text)
           .DisposeWith(disposableRegistration);

        // This is the last binding in the block, and like the others it is disposed with the
        // activation scope.
        this.Bind(ViewModel, viewModel => viewModel.CsvViewModel.DefaultCoreTypeText, view => view.DefaultCoreType.Text)
           .DisposeWith(disposableRegistration);
      });
    }
  }

  /// <summary>
  /// ImportCsvUserControl视图基类
  /// </summary>
  public class ImportCsvUserControlBase : ReactiveUserControl<ImportCsvUserControlModel>
  {
  }
}
