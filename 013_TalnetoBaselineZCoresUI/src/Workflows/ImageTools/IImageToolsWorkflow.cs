using Talneto.BaselineZ.Cores.UI.Dtos;

namespace Talneto.BaselineZ.Cores.UI.Workflows.ImageTools;

/// <summary>
/// The image tools wizard's workflow; its steps and serializer share the one instance and its Dto.
/// </summary>
public interface IImageToolsWorkflow : IWorkflow<ImageToolsDto>
{
}
