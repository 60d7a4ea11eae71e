using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Workflows.Core370;

/// <summary>
/// The host of the Core370 photo wizard, whose router shows its import, analyze and export steps.
/// </summary>
public interface ICore370Screen : IScreen
{
}
