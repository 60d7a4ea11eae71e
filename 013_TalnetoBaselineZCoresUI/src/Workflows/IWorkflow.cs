/*
 * Declares named workflows with asynchronous reset, import, analyze and export steps;
 * OnAnalyzeAsync alone yields a bool.
 */
using System.Threading.Tasks;

namespace Talneto.BaselineZ.Cores.UI.Workflows;

public interface IWorkflow
{
    string Name { get; }
    Task OnResetAsync();
    Task OnImportAsync();
    Task<bool> OnAnalyzeAsync();
    Task OnExportAsync();
    Task DoExportAsync();
}

/// <summary>
/// Adds a settable DTO of the workflow's own type.
/// </summary>
public interface IWorkflow<TDto> : IWorkflow
{
    TDto Dto { get; set; }
}
