namespace Talneto.BaselineZ.Cores.UI.Controls.Steps;

/// <summary>
/// A model shown through the shared import page (<see cref="ImportStepView"/>).
/// </summary>
public interface IImportStep : IWorkflowStep
{
}

/// <summary>
/// A model shown through the shared analysis page (<see cref="AnalyzeStepView"/>).
/// </summary>
public interface IAnalyzeStep : IWorkflowStep
{
}

/// <summary>
/// A model shown through the shared export page (<see cref="ExportStepView"/>).
/// </summary>
public interface IExportStep : IWorkflowStep
{
}
