/*
 * Gives the workflow control a ReactiveUserControl base typed to its view model.
 */
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.Core370
{
    public class Core370WorkflowUserControlBase : ReactiveUserControl<Core370WorkflowUserControlModel>
    {
    }
}
