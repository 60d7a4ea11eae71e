using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Workflows.Pvl;

/// <summary>
/// The host of the PVL/NC CT volume wizard, whose router shows its import, analyze and export steps.
/// </summary>
public interface IPvlScreen : IScreen
{
}
