/*
 * Typed reference to a repository object that stores only a hash. The public constructor takes the
 * hash from the object, and the internal one takes a bare hash.
 */
using Talneto.BaselineZ.Data;

namespace Talneto.BaselineZ.Client.Data.Repository
{
    public sealed class RepositoryReference<T> : IRepositoryReference<T>
        where T : IRepositoryObject
    {
        internal RepositoryReference(IHash hash)
        {
            Hash = hash;
        }

        public RepositoryReference(T @object)
            : this(@object.Hash)
        {
        }

        public IHash Hash { get; }
    }
}
