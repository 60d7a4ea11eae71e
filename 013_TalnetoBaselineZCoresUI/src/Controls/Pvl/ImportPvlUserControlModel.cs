/*
 * Step view model for choosing a PVL file and its core import settings. The file-browse and
 * settings sub-models are exposed for the view. Store and Reconcile copy values between these
 * controls and the workflow's shared Dto in opposite directions. GoNext stores the inputs, starts
 * the workflow's analysis and routes to the analyze step.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Cores.UI.Controls.Generic;
using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Utils;
using Talneto.BaselineZ.Cores.UI.Workflows.Pvl;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.Pvl
{
  public class ImportPvlUserControlModel : ReactiveObject, IPvlWorkflowStep
  {
    private readonly AnalyzePvlUserControlModel m_analyzePvlUserControlModel;

    /// <summary>
    /// Carries the result of each file-path validation into the GoNext command factory.
    /// </summary>
    private readonly Subject<bool> m_validateSubject = new();

    public ImportPvlUserControlModel(IPvlScreen screen,
      IPvlWorkflow workflow,
      BrowseFileUserControlModel browseFileUserControlModel,
      ImportSettingsUserControlModel importSettingsUserControlModel,
      AnalyzePvlUserControlModel analyzePvlUserControlModel)
    {
      m_analyzePvlUserControlModel = analyzePvlUserControlModel;

      Workflow = workflow;
      HostScreen = screen;

      FileUserControlModel = browseFileUserControlModel;
      FileUserControlModel.Filter = "All PVL files|*.pvl.nc.*|PVL files|*.pvl.nc.001|PVL2 files|*.pvl.nc.002";
      FileUserControlModel.Title = "Open PVL File";

      ImportSettingsUserControlModel = importSettingsUserControlModel;

      // Each change of the selected path is run through Validate, so GoNext's input follows the
      // current file choice.
      this.WhenAnyValue(x => x.FileUserControlModel.FilePath).Subscribe(Validate);

      GoNext = Command.CreateAsync<IRoutableViewModel>(async () => await screen.Router.Navigate.Execute(NavigateNext()),
        m_validateSubject);
    }

    public ICommand<Unit, IRoutableViewModel> GoNext { get; }

    public BrowseFileUserControlModel FileUserControlModel { get; }

    public ImportSettingsUserControlModel ImportSettingsUserControlModel { get; }

    public IPvlWorkflow Workflow { get; }

    public string UrlPathSegment => "Import Pvl";

    public IScreen HostScreen { get; }

    /// <summary>
    /// Copies the settings summary and the chosen file path into Workflow.Dto, the state shared by
    /// all steps of the workflow.
    /// </summary>
    public void Store()
    {
      var summaryDto = ImportSettingsUserControlModel.Store();

      Workflow.Dto.CoreSet = summaryDto.CoreSet;
      Workflow.Dto.CoreName = summaryDto.CoreName;
      Workflow.Dto.WellboreName = summaryDto.WellboreName;
      Workflow.Dto.StartMd = summaryDto.StartMd;
      Workflow.Dto.Length = summaryDto.Length;
      Workflow.Dto.Diameter = summaryDto.Diameter;

      Workflow.Dto.InputFile = FileUserControlModel.FilePath;
    }

    /// <summary>
    /// Reverse of Store: rebuilds a SummaryDto from the shared Dto and pushes it, with the input
    /// file, back into the controls so they show the values already stored.
    /// </summary>
    public void Reconcile()
    {
      var summaryDto = new SummaryDto
      {
        Length = Workflow.Dto.Length,
        Diameter = Workflow.Dto.Diameter,
        CoreSet = Workflow.Dto.CoreSet,
        CoreName = Workflow.Dto.CoreName,
        StartMd = Workflow.Dto.StartMd,
        WellboreName = Workflow.Dto.WellboreName
      };

      ImportSettingsUserControlModel.Reconcile(summaryDto);

      // Setting FilePath here also passes the restored path through Validate via the subscription
      // made in the constructor.
      FileUserControlModel.FilePath = Workflow.Dto.InputFile;
    }

    /// <summary>
    /// Uses FolderUtils.IsValidInputFile to decide validity and publishes the result rather than
    /// returning it.
    /// </summary>
    private void Validate(string filePath)
    {
      var isValid = FolderUtils.IsValidInputFile(filePath);

      m_validateSubject.OnNext(isValid);
    }

    /// <summary>
    /// Store must run first, so that the analysis reads the current file and settings from
    /// Workflow.Dto.
    /// </summary>
    private IRoutableViewModel NavigateNext()
    {
      Store();

      // Analysis is not awaited: navigation proceeds at once, and the analyze step reconciles on
      // the UI thread once the task ends; a faulted analysis shows its error instead.
      Workflow.OnAnalyzeAsync().ContinueWith(t =>
      {
        if (t.IsFaulted)
        {
          System.Windows.MessageBox.Show(t.Exception?.GetBaseException().Message, "Analyze Pvl");
          return;
        }

        m_analyzePvlUserControlModel.Reconcile();
      }, System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());

      // Returning the analyze view model lets the router show that step right away, before its
      // data is ready.
      return m_analyzePvlUserControlModel;
    }
  }
}
