/*
 * Screen model for the PVL workflow that holds the IPvlWorkflow it is built with. It supplies each
 * workflow step by index, and each step view model is resolved from the service root.
 */
using System;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Workflows.Pvl;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.Pvl;

public class PvlWorkflowUserControlModel :
  WorkflowUserControlModel<IPvlWorkflow, PvlNcDto>, IPvlScreen
{
  public PvlWorkflowUserControlModel(IPvlWorkflow pvlWorkflow)
  {
    Workflow = pvlWorkflow;
  }

  /// <summary>
  /// Index 0 is import, 1 is analyze and 2 is export; any other index, such as 3 or -1, throws
  /// InvalidOperationException.
  /// </summary>
  public override IWorkflowStep GetWorkflowStep(int index)
  {
    return index switch
    {
      0 => ServiceRoot.Resolve<ImportPvlUserControlModel>(),
      1 => ServiceRoot.Resolve<AnalyzePvlUserControlModel>(),
      2 => ServiceRoot.Resolve<ExportPvlUserControlModel>(),
      _ => throw new InvalidOperationException($"Workflow step with index {index} not found")
    };
  }
}
