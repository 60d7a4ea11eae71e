/*
 * Backs the export step of the core tray workflow, where the user picks an output folder. Export
 * first copies that path into the workflow DTO through Store, then awaits the workflow's export.
 * Export stays disabled while the folder path is null or empty, and GoBack returns the router to
 * the previous step. Reconcile reverses Store: it pulls the saved output path and summary from the
 * DTO back into the child models when the step is shown again.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using Splat;
using ReactiveUI;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Cores.UI.Controls.Generic;
using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Workflows.CoreTray;

namespace Talneto.BaselineZ.Cores.UI.Controls.CoreTray
{
    public class ExportCoreTrayUserControlModel : ReactiveObject, ICoreTrayWorkflowStep
    {
        #region Constructs

        public ExportCoreTrayUserControlModel(
            ICoreTrayScreen screen,
            ICoreTrayWorkflow workflow,
            BrowseFolderBatchUserControlModel browseFolderUserControlModel,
            SummaryUserControlModel summaryUserControlModel)
        {
            this.HostScreen = screen;

            this.Workflow = workflow;

            this.SummaryUserControlModel = summaryUserControlModel;

            this.FolderUserControlModel = browseFolderUserControlModel;
            this.FolderUserControlModel.FolderPathLabel = "Output Folder";

            // Re-evaluates on every change of the browsed folder path. For example, an empty path
            // gives false, which disables Export.
            var hasOutputFolder = this.WhenAnyValue(x => x.FolderUserControlModel.FolderPath)
                                      .Select(x => !string.IsNullOrEmpty(x));

            this.Export = Command.CreateAsync(DoExport, hasOutputFolder);
            // The command awaits the export, so an export error reaches OnError and is shown.
            this.Export.OnError.Subscribe(e => System.Windows.MessageBox.Show(e.Message, "Export CoreTray"));
            this.GoBack = Command.CreateAsync<IRoutableViewModel>(async () =>
            {
                // The command's result is whatever view model the router's back navigation
                // produces.
                return await screen.Router.NavigateBack.Execute();
            });
        }

        #endregion

        #region Properties

        public BrowseFolderBatchUserControlModel FolderUserControlModel { get; }
        public SummaryUserControlModel SummaryUserControlModel { get; }
        public ICoreTrayWorkflow Workflow { get; }

        #endregion

        #region IViewModel

        public string UrlPathSegment => "Export CoreTray";
        public IScreen HostScreen { get; }

        #endregion

        public ICommand<Unit, IRoutableViewModel> GoBack { get; }
        public ICommand<Unit, Unit> Export { get; }

        #region Public Methods

        public void Store()
        {
            this.Workflow.Dto.OutputPath = this.FolderUserControlModel.FolderPath;
        }

        public void Reconcile()
        {
            this.FolderUserControlModel.FolderPath = this.Workflow.Dto.OutputPath;
            // The summary is also refreshed from the DTO, so it reflects what an earlier step
            // stored there.
            this.SummaryUserControlModel.Reconcile(this.Workflow.Dto.SummaryDto);
        }

        #endregion

        #region Private Methods

        private async Task DoExport()
        {
            // Store must run first so that DoExportAsync sees the folder currently shown, not a
            // stale value.
            this.Store();

            await this.Workflow.DoExportAsync();
        }

        #endregion
    }
}
