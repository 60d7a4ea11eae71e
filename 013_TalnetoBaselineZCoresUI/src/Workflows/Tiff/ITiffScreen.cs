using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Workflows.Tiff;

/// <summary>
/// The host of the TIFF CT scan wizard, whose router shows its import, analyze and export steps.
/// </summary>
public interface ITiffScreen : IScreen
{
}
