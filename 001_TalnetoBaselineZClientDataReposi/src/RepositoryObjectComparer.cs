/*
 * Equality comparer that treats repository objects as equal when they are the same instance or
 * their hashes are equal. It computes hash codes from the object's hash.
 */
using System.Collections.Generic;
using Talneto.BaselineZ.Data;

namespace Talneto.BaselineZ.Client.Data.Repository
{
    public sealed class RepositoryObjectComparer<T> : IEqualityComparer<T>
        where T : IRepositoryObject
    {
        public static IEqualityComparer<T> Default { get; } = new RepositoryObjectComparer<T>();

        public bool Equals(T x, T y) => ReferenceEquals(x, y) || x.Hash.Equals(y.Hash);

        public int GetHashCode(T obj) => obj.Hash.GetHashCode();
    }
}
