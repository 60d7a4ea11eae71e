using Talneto.BaselineZ.Cores.UI.Dtos;

namespace Talneto.BaselineZ.Cores.UI.Workflows.Pvl;

/// <summary>
/// The PVL/NC CT volume wizard's workflow; its steps and serializer share the one instance and its Dto.
/// </summary>
public interface IPvlWorkflow : IWorkflow<PvlNcDto>
{
}
