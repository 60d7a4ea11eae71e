using Talneto.BaselineZ.Cores.UI.Dtos;

namespace Talneto.BaselineZ.Cores.UI.Workflows.Core370;

/// <summary>
/// The Core370 photo wizard's workflow; its steps and serializer share the one instance and its Dto.
/// </summary>
public interface ICore370Workflow : IWorkflow<Core370Dto>
{
}
