using Talneto.BaselineZ.Client.Infrastructure.Dynamic;

namespace Talneto.BaselineZ.Cores.UI.Controls;

/// <summary>
/// Which wizard is shown: the toolbar sets CurrentWorkflow, the navigation view shows its view,
/// and the file commands and the settings save work on it.
/// </summary>
public class NavigationUserControlModel : DynamicBase
{
    public IWorkflowUserControlModel CurrentWorkflow
    {
        get => GetOrDefault<IWorkflowUserControlModel>();
        set => RaiseAndSetIfChanged(value);
    }
}
