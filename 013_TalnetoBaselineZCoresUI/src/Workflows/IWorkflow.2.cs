namespace Talneto.BaselineZ.Cores.UI.Workflows;

/// <summary>
/// Adds the data object that the workflow reads and writes.
/// </summary>
public interface IWorkflow<TDto> : IWorkflow
{
    TDto Dto { get; set; }
}
