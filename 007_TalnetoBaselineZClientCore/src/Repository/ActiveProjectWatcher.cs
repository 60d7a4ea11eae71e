using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Client.Infrastructure.Disposables;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;

namespace Talneto.BaselineZ.Client.Core.Repository;

/// <summary>
/// Opens the repository for the active project and pulls so CurrentHead and CurrentTree follow the
/// remote.
/// </summary>
internal sealed class ActiveProjectWatcher : DynamicBase, IActiveProjectWatcher
{
    private readonly IRepositoryFactory m_factory;

    private IRepository m_current;
    private readonly CompositeDisposable m_cleanup = new CompositeDisposable();
    private readonly BehaviorSubject<bool> m_loading = new BehaviorSubject<bool>(false);
    private CancellationTokenSource m_cancellationTokenSource = new CancellationTokenSource();

    public ActiveProjectWatcher(IProjects projects, IRepositoryFactory factory)
    {
        m_factory = factory;

        // Observe the active project change, throttles the active change, pull from remote from time to time
        projects.WhenAnyValue(x => x.Active)
            .Select(x => x?.Id)
            .Buffer(2, 1)
            .Where(x => x.Count == 2 && string.Equals(x[0], x[1], StringComparison.OrdinalIgnoreCase)) // Only pairs from the last change and the new change an new pair
            .Throttle(TimeSpan.FromMilliseconds(100))
            .SelectMany(async x => { await Refresh(); return Unit.Default; })
            .Subscribe()
            .DisposeWith(m_cleanup);

        // Observe current project and open repository once it changes (or initially)
        projects.WhenAnyValue(x => x.Active)
            .Select(x => x?.Id)
            .DistinctUntilChanged(StringComparer.OrdinalIgnoreCase)
            .SelectMany(OpenRepository)
            .Subscribe()
            .DisposeWith(m_cleanup);
    }

    /// <inheritdoc />
    public void Dispose()
    {
        m_cleanup.Dispose();
    }

    /// <inheritdoc />
    public IRepositoryTree CurrentTree
    {
        get => GetOrDefault<IRepositoryTree>();
        private set => RaiseAndSetIfChanged(value);
    }

    /// <inheritdoc />
    public IObservable<bool> Loading => m_loading;

    /// <inheritdoc />
    public IHash CurrentHead
    {
        get => GetOrDefault<IHash>();
        private set => RaiseAndSetIfChanged(value);
    }


    /// <inheritdoc />
    public async Task Refresh()
    {
        // Just leave (either empty repo or busy)
        if (m_current == null)
        {
            return;
        }

        // A pull already updating state is not overlapped.
        if (m_loading.Value)
        {
            return;
        }

        // Silently ignore any pull exceptions.
        try
        {
            await Pull((m_current.Id));
        }
        catch
        {
            // ignored
        }
    }

    private async Task Pull(string id)
    {
        // Taken before opening, so a project switch during the open or the pull cancels this pull.
        var token = m_cancellationTokenSource.Token;
        // A separate repository is opened per pull and disposed here; m_current is never used for
        // the pull itself.
        using var repo = await m_factory.OpenLazy(id); // Each thread must open a new repo
        token.ThrowIfCancellationRequested(); // Check if we need to bail out
        await repo.PullAsync(new Progress<Data.Repository.Progress>(), token);

        var commit = await repo.GetHeadCommit();
        // A pull of a project that is no longer the current one leaves the state alone.
        if (id != m_current?.Id)
            return;

        // No new head? Then do nothing
        if (CurrentHead != null)
            if (CurrentHead.Equals(commit.Hash))
            {
                return;
            }

        try
        {
            // Update state
            m_loading.OnNext(true);
            var tree = await repo.GetTreeAsync(commit.Tree);
            // A pull cancelled by a project switch during the tree load leaves head and tree alone.
            if (!token.IsCancellationRequested)
            {
                CurrentHead = commit.Hash;
                CurrentTree = tree;
            }
        }
        catch
        {
            // bail
        }
        finally
        {
            m_loading.OnNext(false);
        }
    }

    /// <summary>
    /// Cancels pulls of the previous project before opening the next, so stale results cannot
    /// overwrite the new state. The returned value is true only when no repository is open.
    /// </summary>
    private async Task<bool> OpenRepository(string id)
    {
        // Clear
        CurrentHead = null;

        // Clean up old repo
        m_current?.Dispose();
        m_current = null;
        m_cancellationTokenSource.Cancel();
        m_cancellationTokenSource.Dispose();
        m_cancellationTokenSource = new CancellationTokenSource();
        var token = m_cancellationTokenSource.Token;
        // Open new repo
        if (!string.IsNullOrEmpty(id))
        {
            IRepository repo;
            // A failed open (e.g. not connected) leaves no repository open; the next project change
            // opens again.
            try
            {
                repo = await m_factory.OpenLazy(id);
            }
            catch
            {
                return m_current == null;
            }

            // A later selection made during the open wins: this repository is dropped.
            if (token.IsCancellationRequested)
            {
                repo.Dispose();
                return m_current == null;
            }

            m_current = repo;
            // A state update still running for the previous project would make Refresh skip this pull.
            await m_loading.FirstAsync(x => !x);
            await Refresh();
        }

        return m_current == null;
    }
}
