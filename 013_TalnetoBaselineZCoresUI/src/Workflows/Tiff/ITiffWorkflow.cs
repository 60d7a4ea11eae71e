using Talneto.BaselineZ.Cores.UI.Dtos;

namespace Talneto.BaselineZ.Cores.UI.Workflows.Tiff;

/// <summary>
/// The TIFF CT scan wizard's workflow; its steps and serializer share the one instance and its Dto.
/// </summary>
public interface ITiffWorkflow : IWorkflow<TiffDto>
{
}
