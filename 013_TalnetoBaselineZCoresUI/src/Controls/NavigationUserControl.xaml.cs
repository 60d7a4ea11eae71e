/*
 * Hosts the view of the current wizard. Each time CurrentWorkflow changes while the control is
 * active, the view locator resolves a view for it, gives it the workflow as its view model if it
 * has none, and puts it in WorkflowHost. A null workflow empties the host.
 */
using System;
using System.Reactive.Disposables;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls;

public class NavigationUserControlBase : ReactiveUserControl<NavigationUserControlModel>, Client.UI.Views.IView<NavigationUserControlModel>;

/// <summary>
/// Shows the view of the current wizard, found through the view locator.
/// </summary>
public partial class NavigationUserControl : NavigationUserControlBase
{
    public NavigationUserControl()
    {
        InitializeComponent();

        this.WhenActivated(disposables =>
        {
            this.WhenAnyValue(x => x.ViewModel!.CurrentWorkflow)
                .Subscribe(workflow =>
                {
                    if (workflow is null)
                    {
                        WorkflowHost.Content = null;
                        return;
                    }

                    var view = ViewLocator.Current.ResolveView(workflow);
                    // A view that already has a view model keeps it. If no view is found, the
                    // host's content becomes null.
                    if (view is not null && view.ViewModel is null)
                        view.ViewModel = workflow;
                    WorkflowHost.Content = view;
                })
                .DisposeWith(disposables);
        });
    }
}
