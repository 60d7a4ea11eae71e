/*
 * Wraps an IRepository so several users can share one instance. Open raises a user count and
 * Dispose lowers it; only when the count returns to zero are the callback and the inner repository
 * disposed. Reads and commits pass straight through after a disposed check. PullAsync and
 * PushAsync go through RunAsync, which keys running tasks by calling member name, so overlapping
 * pulls share one task and overlapping pushes share another. A non-lazy Open swaps a LazyStorage
 * local for a LocalStorage over the same file source.
 */
using Talneto.BaselineZ.Data.Repository;
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Talneto.BaselineZ.Client.Data.Repository
{
    public sealed class ConcurrentRepository : IRepository, IDisposable
    {
        /// <summary>
        /// Running tasks keyed by caller member name; each entry is removed by the continuation
        /// RunAsync attaches.
        /// </summary>
        private readonly ConcurrentDictionary<string, Task> m_tasks;

        public ConcurrentRepository(IRepository repo, Action disposed)
        {
            m_repo = repo;
            m_Disposed = disposed;
            m_tasks = new ConcurrentDictionary<string, Task>();
        }

        public bool IsDisposed { get; private set; }

        public void Open(bool lazy = true)
        {
            // Each Open must be matched by one Dispose; for example, two Opens followed by two
            // Disposes dispose the inner repository on the second Dispose.
            Interlocked.Increment(ref m_users);
            if (!lazy)
            {
                // Only a LazyStorage local is replaced, so a second non-lazy Open leaves the
                // already-replaced LocalStorage as it is.
                if (Local is LazyStorage lazyStorage)
                {
                    Local = new LocalStorage(lazyStorage.FileSource);
                    m_tasks.Clear();
                }
            }
        }

        public void Dispose()
        {
            if (Interlocked.Decrement(ref m_users) == 0)
            {
                m_Disposed();
                m_repo.Dispose();
                // Set after disposal has run; from then on CheckIsDisposed throws for every
                // pass-through call.
                IsDisposed = true;
            }
        }

        private void CheckIsDisposed()
        {
            if (IsDisposed)
            {
                throw new ObjectDisposedException(nameof(ConcurrentRepository));
            }
        }

        public string Id
        {
            get { return m_repo.Id; }
        }

        public IRepositoryStorage Local
        {
            get { return m_repo.Local; }
            set { m_repo.Local = value; }
        }

        public IRepositoryStorage Remote
        {
            get { return m_repo.Remote; }
        }

        private readonly IRepository m_repo;
        private readonly Action m_Disposed;
        /// <summary>
        /// Number of Open calls not yet matched by Dispose.
        /// </summary>
        private int m_users;

        public Task<IRepositoryCommit> GetHeadCommit()
        {
            CheckIsDisposed();
            return m_repo.GetHeadCommit();
        }

        public Task<IRepositoryCommit> GetCommitAsync(IRepositoryReference<IRepositoryCommit> reference)
        {
            CheckIsDisposed();
            return m_repo.GetCommitAsync(reference);
        }

        public Task<IRepositoryTree> GetTreeAsync(IRepositoryReference<IRepositoryTree> reference)
        {
            CheckIsDisposed();
            return m_repo.GetTreeAsync(reference);
        }

        public Task<IRepositoryCommit> CommitAsync(IRepositoryCommit parent, string author, string message, IRepositoryTree tree)
        {
            CheckIsDisposed();
            return m_repo.CommitAsync(parent, author, message, tree);
        }

        public Task<bool> PullAsync(IProgress<Progress> progress, CancellationToken token = default(CancellationToken))
        {
            return RunAsync(x => x.PullAsync(progress, token));
        }

        public Task<bool> PushAsync(IProgress<Progress> progress, CancellationToken token = default(CancellationToken))
        {
            return RunAsync(x => x.PushAsync(progress, token));
        }

        public Task<TResult> RunAsync<TResult>(Func<IRepository, Task<TResult>> taskFactory, [CallerMemberName] string caller = null)
        {
            CheckIsDisposed();

            // Created cold so the factory runs only if this task wins GetOrAdd; a losing caller
            // never invokes its factory.
            var starter = new Task<Task<TResult>>(() => taskFactory(m_repo));
            var task = starter.Unwrap();
            var stored = m_tasks.GetOrAdd(caller, task);
            if (stored == task)
            {
                // Runs whether the task succeeds, faults or is cancelled, so a failed run is not
                // reused by later callers; only this task's own entry is removed.
                task.ContinueWith(t => m_tasks.TryRemove(new KeyValuePair<string, Task>(caller, task)), TaskContinuationOptions.ExecuteSynchronously);
                // The continuation is attached before the start, so the entry is removed even when
                // the factory completes synchronously.
                starter.RunSynchronously();
            }
            // May be another caller's task cast to Task<TResult>, so callers sharing a key must
            // use the same result type.
            return (Task<TResult>)stored;
        }
    }
}
