using System;
using System.IO;
using System.Reactive;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using System.Windows.Media.Media3D;
using Talneto.BaselineZ.Cores.UI.Factories;
using Talneto.BaselineZ.Cores.UI.Serialization;
using Talneto.BaselineZ.Data;
using Microsoft.Win32;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.File;

using Generic;
using Client.Infrastructure.Dynamic;
using Client.Infrastructure.UI;

public class FileUserControlModel : DynamicBase
{
  private readonly NavigationUserControlModel m_navigationUserControlModel;
  private readonly ISerializationService m_serializationService;

  public FileUserControlModel(NavigationUserControlModel navigationUserControlModel, ISerializationService serializationService)
  {
    m_navigationUserControlModel = navigationUserControlModel;
    m_serializationService = serializationService;

    New = Client.Infrastructure.UI.Command.Create(OnNew);
    Open = Client.Infrastructure.UI.Command.Create(OnOpen);
    Save = Client.Infrastructure.UI.Command.Create(OnSave);
  }

  public ICommand? New { get; }

  public ICommand? Open { get; }

  public ICommand? Save { get; }

  private void OnSave()
  {
    // Example: a workflow named "Cores" gives ".cores.json", so each workflow only offers its own
    // files.
    var name = m_navigationUserControlModel.CurrentWorkflow.Workflow.Name.ToLower();
    var extension = $".{name}.json";

    //http://www.wpf-tutorial.com/dialogs/the-savefiledialog/
    var saveFileDialog = new SaveFileDialog
    {
      FileName = "Untitled",
      DefaultExt = extension,
      Filter = $"Json documents ({extension})| *{extension}"
    };

    // ShowDialog returns null or false on cancel, and then nothing is stored or written.
    if (saveFileDialog.ShowDialog() == true)
    {
      var fileName = saveFileDialog.FileName;

      // Store runs before serializing, because the serializer reads CurrentWorkflow.Workflow and
      // must see what Store puts there.
      m_navigationUserControlModel.CurrentWorkflow.Store();
      m_serializationService.SerializeWorkflow(m_navigationUserControlModel.CurrentWorkflow.Workflow, fileName);
    }
  }

  private void OnNew()
  {
    // No continuation options are given, so navigation runs whether the reset completes, faults or
    // is cancelled.
    m_navigationUserControlModel.CurrentWorkflow.Workflow.OnResetAsync()
      .ContinueWith
      (
        // Continuation of the OnResetAsync() async task on the GUI thread
        _ =>
        {
          // Navigation touches bound UI state, so it must run on the scheduler captured from the
          // command's UI thread.
          m_navigationUserControlModel.CurrentWorkflow.Router.NavigateAndReset.Execute(m_navigationUserControlModel.CurrentWorkflow.GetWorkflowStep(0)); // First step
          m_navigationUserControlModel.CurrentWorkflow.Reconcile(); // Reconcile the workflow subscribers
        },
        TaskScheduler.FromCurrentSynchronizationContext() // GUI thread
      );
  }

  private void OnOpen()
  {
    var name = m_navigationUserControlModel.CurrentWorkflow.Workflow.Name.ToLower();
    var extension = $".{name}.json";

    var openFileDialog = new OpenFileDialog
    {
      DefaultExt = extension,
      Filter = $"Json documents ({extension})| *{extension}"
    };

    if (openFileDialog.ShowDialog() == true)
    {
      var fileName = openFileDialog.FileName;

      m_serializationService.DeserializeWorkflow(m_navigationUserControlModel.CurrentWorkflow.Workflow, fileName);
      // Reconcile after loading so subscribers pick up the deserialized state instead of the
      // previous one.
      m_navigationUserControlModel.CurrentWorkflow.Reconcile();
    }
  }
}
