using System;
using System.Threading;
using System.Threading.Tasks;

namespace Talneto.BaselineZ.Client.Data.Repository
{
    /// <summary>
    /// A repository with its local storage and the remote one it pulls from and pushes to.
    /// </summary>
    public interface IRepository : IDisposable
    {
        string Id { get; }

        IRepositoryStorage Local { get; set; }

        IRepositoryStorage Remote { get; }

        Task<IRepositoryCommit> GetHeadCommit();

        Task<IRepositoryCommit> GetCommitAsync(IRepositoryReference<IRepositoryCommit> reference);

        Task<IRepositoryTree> GetTreeAsync(IRepositoryReference<IRepositoryTree> reference);

        Task<IRepositoryCommit> CommitAsync(IRepositoryCommit parent, string author, string message, IRepositoryTree tree);

        /// <summary>
        /// Takes the remote head and what it needs into the local storage; false when nothing
        /// changed.
        /// </summary>
        Task<bool> PullAsync(IProgress<Progress> progress, CancellationToken token = default);

        /// <summary>
        /// Sends the local commits the remote lacks; false when there was nothing to push.
        /// </summary>
        Task<bool> PushAsync(IProgress<Progress> progress, CancellationToken token = default);
    }
}
