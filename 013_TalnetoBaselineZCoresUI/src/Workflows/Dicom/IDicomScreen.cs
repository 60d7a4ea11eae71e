using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Workflows.Dicom;

/// <summary>
/// The host of the DICOM CT scan wizard, whose router shows its import, analyze and export steps.
/// </summary>
public interface IDicomScreen : IScreen
{
}
