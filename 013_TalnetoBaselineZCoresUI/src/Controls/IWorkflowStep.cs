/*
 * Routable workflow step whose state Store saves and Reconcile restores.
 */
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls;

public interface IWorkflowStep : IRoutableViewModel
{
    void Reconcile();
    void Store();
}
