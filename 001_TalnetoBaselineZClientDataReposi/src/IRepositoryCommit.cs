using System;

namespace Talneto.BaselineZ.Client.Data.Repository
{
    /// <summary>
    /// A tree as committed by an author, after its parent commit.
    /// </summary>
    public interface IRepositoryCommit : IRepositoryObject
    {
        IRepositoryReference<IRepositoryCommit> Parent { get; }

        IRepositoryReference<IRepositoryTree> Tree { get; }

        DateTime DateTime { get; }

        string Author { get; }

        string Message { get; }
    }
}
