using Talneto.BaselineZ.Cores.UI.Workflows;

namespace Talneto.BaselineZ.Cores.UI.Serialization;

/// <summary>
/// Typed view of the serializer, which exposes the workflow together with its data object.
/// </summary>
interface IDtoSerializer<TDto>
{
    IWorkflow<TDto> Workflow { get; }
}
