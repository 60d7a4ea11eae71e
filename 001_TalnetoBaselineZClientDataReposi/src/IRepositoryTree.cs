using System.Collections.Generic;

namespace Talneto.BaselineZ.Client.Data.Repository
{
    /// <summary>
    /// A folder of blobs and sub-trees; its hash is the SHA-256 of its stored form.
    /// </summary>
    public interface IRepositoryTree : IRepositoryObject
    {
        IRepositoryTree Parent { get; }

        IReadOnlyList<IRepositoryObject> Children { get; }
    }
}
