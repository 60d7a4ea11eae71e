/*
 * Export step of the Core370 workflow: it pairs an output-folder picker with a summary panel and
 * enables Export only when a folder path is set. Reconcile, which the analyze step calls after its
 * export task ends, fills the summary and the folder from the shared DTO. Exporting first copies
 * the chosen folder back into that DTO.
 */
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Cores.UI.Controls.Generic;
using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Workflows.Core370;
using ReactiveUI;
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Windows;

namespace Talneto.BaselineZ.Cores.UI.Controls.Core370
{
	public class ExportCore370UserControlModel : ReactiveObject, ICore370WorkflowStep
	{
		public ExportCore370UserControlModel(ICore370Screen screen, ICore370Workflow workflow, BrowseFolderBatchUserControlModel browseFolderUserControlModel, SummaryUserControlModel summaryUserControlModel)
		{
			HostScreen = screen;
			Workflow = workflow;
			FolderUserControlModel = browseFolderUserControlModel;
			FolderUserControlModel.FolderPathLabel = "Output Folder";
			SummaryUserControlModel = summaryUserControlModel;

			// The nested path is followed, so a change to FolderPath re-evaluates this. A null or
			// empty path disables Export.
			var canExecute = this.WhenAnyValue(x => x.FolderUserControlModel.FolderPath).Select(x => !string.IsNullOrEmpty(x));
			Export = Command.CreateAsync(DoExport, canExecute);
			// The command awaits the export, so an export error reaches OnError and is shown.
			Export.OnError.Subscribe(e => MessageBox.Show(e.Message, "Export Core370"));
			// GoBack gets no enabling condition, unlike the analyze step's progress-gated
			// commands.
			GoBack = Command.CreateAsync(async () => await screen.Router.NavigateBack.Execute());
		}

		public BrowseFolderBatchUserControlModel FolderUserControlModel { get; }
		public SummaryUserControlModel SummaryUserControlModel { get; }
		public ICore370Workflow Workflow { get; }

		public string UrlPathSegment => "Export Core370";
		public IScreen HostScreen { get; }
		public ICommand<Unit, IRoutableViewModel> GoBack { get; }
		public ICommand<Unit, Unit> Export { get; }

		public void Store()
		{
			Workflow.Dto.OutputPath = FolderUserControlModel.FolderPath;
		}

		public void Reconcile()
		{
			SummaryUserControlModel.Reconcile(Workflow.Dto.SummaryDto);
			// Replaces the folder on screen with the DTO's OutputPath, which Store sets from the
			// picker before each export.
			FolderUserControlModel.FolderPath = Workflow.Dto.OutputPath;
		}

		/// <summary>
		/// Store must come first so that Dto.OutputPath matches the chosen folder. DoExportAsync is
		/// awaited, so the command completes when the export does.
		/// </summary>
		async Task DoExport()
		{
			Store();
			await Workflow.DoExportAsync();
		}
	}
}
