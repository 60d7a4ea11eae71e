using System;

namespace Talneto.BaselineZ.Client.Data.Repository
{
    /// <summary>
    /// A commit; its hash is the SHA-256 of its stored form, as for the empty commit.
    /// </summary>
    public sealed class RepositoryCommit : IRepositoryCommit
    {
        private readonly Lazy<IHash> m_hash;

        public RepositoryCommit(IRepositoryReference<IRepositoryCommit> parent, IRepositoryReference<IRepositoryTree> tree, DateTime dateTime, string author, string message)
        {
            Parent = parent;
            Tree = tree;
            DateTime = dateTime;
            Author = author;
            Message = message;
            m_hash = new Lazy<IHash>(() => HashFactory.Default.ComputeHash(this.ToCommitT().SerializeToBinary()));
        }

        public IHash Hash => m_hash.Value;

        /// <summary>
        /// A commit is shown by its message.
        /// </summary>
        public string Name => Message;

        public IRepositoryReference<IRepositoryCommit> Parent { get; }

        public IRepositoryReference<IRepositoryTree> Tree { get; }

        public DateTime DateTime { get; }

        public string Author { get; }

        public string Message { get; }
    }
}
