using Talneto.BaselineZ.Cores.UI.Dtos;

namespace Talneto.BaselineZ.Cores.UI.Workflows.CoreTray;

/// <summary>
/// The core tray photo wizard's workflow; its steps and serializer share the one instance and its Dto.
/// </summary>
public interface ICoreTrayWorkflow : IWorkflow<CoreTrayDto>
{
}
