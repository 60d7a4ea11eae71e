using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Cores.UI.Controls.Dicom;

namespace Talneto.BaselineZ.Cores.UI.Controls;

/// <summary>
/// Which wizard is shown: the toolbar sets CurrentWorkflow, the navigation view shows its view,
/// and the file commands and the settings save work on it.
/// </summary>
public class NavigationUserControlModel : DynamicBase
{
    /// <summary>
    /// There is always a current wizard (the toolbar, the file commands and the settings save all
    /// read it): the first toolbar button's, DICOM, until the user picks another.
    /// </summary>
    public NavigationUserControlModel(DicomWorkflowUserControlModel dicomWorkflowUserControlModel)
    {
        CurrentWorkflow = dicomWorkflowUserControlModel;
    }

    public IWorkflowUserControlModel CurrentWorkflow
    {
        get => GetOrDefault<IWorkflowUserControlModel>();
        set => RaiseAndSetIfChanged(value);
    }
}
