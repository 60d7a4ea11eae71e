using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Workflows.ImageTools;

/// <summary>
/// The host of the image tools wizard, whose router shows its import, analyze and export steps.
/// </summary>
public interface IImageToolsScreen : IScreen
{
}
