using System.Windows;
using System.Windows.Controls;
using Talneto.BaselineZ.Client.UI.Views;

namespace Talneto.BaselineZ.Cores.UI.Controls.Steps;

/// <summary>
/// View for a workflow step whose content is a shared control and whose only
/// per-workflow part is its model.
/// </summary>
public sealed class StepView<TModel> : ContentControl, IView<TModel> where TModel : class, IWorkflowStep
{
    /// <summary>
    /// Content stretches to fill the host, and the wrapper is not focusable, so focus goes straight
    /// to the shared control.
    /// </summary>
    public StepView(FrameworkElement view)
    {
        Focusable = false;
        HorizontalContentAlignment = HorizontalAlignment.Stretch;
        VerticalContentAlignment = VerticalAlignment.Stretch;
        Content = view;
    }

    public TModel? ViewModel
    {
        // The model lives in DataContext, so the shared control's bindings inherit it; a
        // DataContext of another type reads as null.
        get => DataContext as TModel;
        set => DataContext = value;
    }
}
