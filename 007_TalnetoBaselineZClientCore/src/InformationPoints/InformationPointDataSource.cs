/*
 * Exposes the contents of an information-point container as queryable models and keeps that
 * container tied to the current context. The constructor subscribes to three sources. A change of
 * the active project's id clears the container, and so does a closed solution. Any change to the
 * container raises Updated so consumers can query again. Query maps each container entry through
 * the model query on demand, and Reset clears the container the same way. All subscriptions live
 * in one disposable group that Dispose releases.
 */
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Talneto.BaselineZ.Contracts.Projects;
using System.Collections.Specialized;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Tree;
using Talneto.BaselineZ.Client.Core.Domain;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Domain.InformationPoints;
using Talneto.BaselineZ.Client.Infrastructure.Disposables;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Application.Client;

namespace Talneto.BaselineZ.Client.Core.InformationPoints;
/// <summary>
/// Represents a data source for information points.
/// </summary>
internal sealed class InformationPointDataSource : IDataSource, IDisposable
{
    private readonly IInformationPointsContainer m_container;
    private readonly IModelQuery m_query;
    private readonly CompositeDisposable m_cleanup = new();

    /// <summary>
    /// Initializes a new instance of the <see cref="InformationPointDataSource"/>.
    /// </summary>
    public InformationPointDataSource(ISolutionService solution, IProjects projects, IInformationPointsContainer container, IModelQuery query)
    {
        m_container = container;
        m_query = query;

        // Maps the active project to its id, or to null when no project is active, so two project
        // objects with the same id do not count as a change.
        string? SelectorCallback(ProjectModel? model) => model?.Id;

        projects.WhenAnyValue(x => x.Active)
            .Select(SelectorCallback)
            .DistinctUntilChanged()
            .Subscribe(_ => DoCleanup())
            .DisposeWith(m_cleanup);

        Observable.FromEventPattern(x => solution.SolutionClosed += x, x => solution.SolutionClosed -= x)
            .Subscribe(_ => DoCleanup())
            .DisposeWith(m_cleanup);

        // Each collection change raises Updated with empty args, and the change details are
        // discarded.
        Observable.FromEventPattern<NotifyCollectionChangedEventHandler, NotifyCollectionChangedEventArgs>(x => container.CollectionChanged += x, x => container.CollectionChanged -= x)
            .Subscribe(_ => Updated?.Invoke(this, EventArgs.Empty))
            .DisposeWith(m_cleanup);
    }

    /// <inheritdoc />
    public int Priority => int.MinValue;

    /// <inheritdoc />
    public string Id => "InformationPointDataSource";

    /// <inheritdoc />
    public event EventHandler? Updated;

    /// <inheritdoc />
    public IObservable<bool> Loading => Observable.Never<bool>();

    /// <inheritdoc />
    public IEnumerable<IModelBase> Query(IModelQueryParams? @params = null)
    {
        // The result is deferred: the container is read each time it is enumerated, and each
        // entry's id is resolved through the model query with the caller's params.
        return m_container.Select(x => m_query.Get<InformationPointModel>(x.ToId<InformationPointModel>(), @params));
    }

    /// <inheritdoc />
    public bool IsSelected(IModelBase model)
    {
        return true;
    }

    /// <inheritdoc />
    public bool IsSpecialMatch(IModelBase model1, IModelBase model2)
    {
        return false;
    }

    /// <inheritdoc />
    public Task Reset()
    {
        DoCleanup();
        return Task.CompletedTask;
    }

    private void DoCleanup()
    {
        // Reset is called only when the container holds items.
        if (m_container.Any())
            m_container.Reset();
    }

    public void Dispose()
    {
        m_cleanup.Dispose();
    }
}
