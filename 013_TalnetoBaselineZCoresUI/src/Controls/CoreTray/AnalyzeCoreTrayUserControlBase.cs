using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.CoreTray
{
    /// <summary>
    /// Inherited by the class in the same directory
    /// </summary>
    public class AnalyzeCoreTrayUserControlBase : ReactiveUserControl<AnalyzeCoreTrayUserControlModel>
    { }
}
