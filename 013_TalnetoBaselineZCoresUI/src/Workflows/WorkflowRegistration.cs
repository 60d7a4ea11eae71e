using System.Windows;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI.Views;
using Talneto.BaselineZ.Cores.UI.Controls;
using Talneto.BaselineZ.Cores.UI.Controls.Steps;
using Talneto.BaselineZ.Cores.UI.Serialization;

namespace Talneto.BaselineZ.Cores.UI.Workflows;

internal static class WorkflowRegistration
{
    /// <summary>
    /// Registers the workflow as a singleton and starts a fluent registration of
    /// its models and views.
    /// </summary>
    public static WorkflowBuilder AddWorkflow<TWorkflow, TImplementation>(this IServiceRegistration services)
        where TWorkflow : IWorkflow
        where TImplementation : TWorkflow
    {
        // The workflow is a singleton, so every step and host model resolved from it shares one
        // workflow instance.
        services.Register<TWorkflow, TImplementation>(Lifetime.Singleton);
        return new WorkflowBuilder(services);
    }
}

/// <summary>
/// Declares one workflow against an already-registered
/// <see cref="IWorkflow"/>. Each call returns the builder, so a workflow is a
/// flat chain rather than a nested statement.
/// </summary>
internal sealed class WorkflowBuilder
{
    private readonly IServiceRegistration _services;

    public WorkflowBuilder(IServiceRegistration services)
    {
        _services = services;
    }

    // ---- structure --------------------------------------------------------

    /// <summary>
    /// Registers the workflow's host model and its view as singletons, and exposes
    /// the model as <typeparamref name="TScreen"/> and as
    /// <see cref="IWorkflowUserControlModel"/>.
    /// </summary>
    public WorkflowBuilder Host<TModel, TView, TScreen>()
        where TModel : TScreen
        where TView : IView<TModel>
    {
        // The model is registered once as a singleton, and the TScreen and
        // IWorkflowUserControlModel entries below resolve that instance rather than making new
        // ones.
        _services.Register<TModel>(Lifetime.Singleton);
        _services.Register<IView<TModel>, TView>(Lifetime.Singleton);
        _services.Register<TScreen>(x => x.Resolve<TModel>());
        // The cast works because TModel must implement IWorkflowUserControlModel; if it does not,
        // the failure only shows at resolve time.
        _services.Register<IWorkflowUserControlModel>(x => (IWorkflowUserControlModel)x.Resolve<TModel>());
        return this;
    }

    /// <summary>A middle step rendered by its own view.</summary>
    public WorkflowBuilder Step<TModel, TView>()
        where TView : IView<TModel>
    {
        _services.Register<TModel>(Lifetime.Singleton);
        _services.Register<IView<TModel>, TView>(Lifetime.Singleton);
        return this;
    }

    /// <summary>
    /// The shared import step: every workflow's import page is the one
    /// <see cref="ImportStepView"/> under a different model.
    /// </summary>
    public WorkflowBuilder ImportStep<TModel>() where TModel : class, IImportStep
        => SharedStep<TModel>(() => new ImportStepView());

    /// <summary>The shared analysis step - see <see cref="ImportStep{TModel}"/>.</summary>
    public WorkflowBuilder AnalyzeStep<TModel>() where TModel : class, IAnalyzeStep
        => SharedStep<TModel>(() => new AnalyzeStepView());

    /// <summary>The shared export step - see <see cref="ImportStep{TModel}"/>.</summary>
    public WorkflowBuilder ExportStep<TModel>() where TModel : class, IExportStep
        => SharedStep<TModel>(() => new ExportStepView());

    /// <summary>
    /// The factory runs once per TModel because the view is a singleton, so each workflow gets its
    /// own instance of the shared control.
    /// </summary>
    private WorkflowBuilder SharedStep<TModel>(Func<FrameworkElement> view) where TModel : class, IWorkflowStep
    {
        _services.Register<TModel>(Lifetime.Singleton);
        // The same control class is wrapped in StepView<TModel>, so IView<TModel> stays unique per
        // model even though the content type is shared.
        _services.Register<IView<TModel>>(_ => new StepView<TModel>(view()), Lifetime.Singleton);
        return this;
    }

    /// <summary>
    /// Registers the workflow's DTO serializer and its converter, both singletons.
    /// </summary>
    public WorkflowBuilder Serializer<TSerializer, TConverter>()
        where TSerializer : IDtoSerializer
    {
        // Several workflows add to IDtoSerializer, so the serializers stack under one interface;
        // the converter is resolved by its concrete type.
        _services.Register<IDtoSerializer, TSerializer>(Lifetime.Singleton);
        _services.Register<TConverter>(Lifetime.Singleton);
        return this;
    }
}
