using System;
using System.Diagnostics;
using Talneto.BaselineZ.Data;
using Talneto.BaselineZ.Data.Repository;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Talneto.BaselineZ.Client.Data.Repository
{
    /// <summary>
    /// Represents the base of a repository blob.
    /// </summary>
    [DebuggerDisplay("{DisplayPath,nq} [{ContentType,nq}]")]
    public abstract class RepositoryBlobBase : IRepositoryBlob
    {
        /// <inheritdoc />
        public abstract IHash Hash { get; }

        /// <inheritdoc />
        public abstract string ContentType { get; }

        /// <inheritdoc />
        public abstract long ContentLength { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="RepositoryBlobBase"/> class.
        /// </summary>
        /// <param name="name">The name of the blob.</param>
        protected RepositoryBlobBase(string name)
        {
            Name = name;
        }

        /// <inheritdoc />
        public string Name { get; }

        /// <inheritdoc />
        public IRepositoryTree? Parent { get; set; }

        /// <inheritdoc />
        public abstract Task<Stream> ReadAsync(CancellationToken token = default, params ContentRange[] ranges);

        /// <summary>
        /// Used only by the debugger display attribute; backslashes are added between segments no
        /// matter what the platform separator is.
        /// </summary>
        private string DisplayPath => Parent.GetDisplayPath() + "\\" + Name;

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Blobs hash and compare by content hash alone, so two blobs with equal content but
            // different names or parents are equal and collapse into one entry in hash-based
            // collections.
            return Hash.GetHashCode();
        }

        /// <inheritdoc />
        public bool Equals(IRepositoryBlob? other)
        {
            // The reference check lets a blob match itself before its hash is read.
            return ReferenceEquals(this, other) || (other != null && Hash.Equals(other.Hash));
        }

        /// <inheritdoc />
        public override bool Equals(object? obj)
        {
            return obj is IRepositoryBlob other && Equals(other);
        }
    }
}
