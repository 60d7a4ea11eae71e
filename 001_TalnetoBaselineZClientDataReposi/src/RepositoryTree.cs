using System;
using System.Collections.Generic;
using System.Linq;
using Talneto.BaselineZ.Data.Repository;

namespace Talneto.BaselineZ.Client.Data.Repository
{
    /// <summary>
    /// A tree of blobs and sub-trees; its hash is the SHA-256 of its stored form, as for the empty
    /// tree. The children are given this tree as their parent.
    /// </summary>
    public sealed class RepositoryTree : IRepositoryTree
    {
        private readonly Lazy<IHash> m_hash;

        public RepositoryTree(string name, IEnumerable<IRepositoryObject> children)
        {
            Name = name ?? string.Empty;
            Children = children.ToList();
            foreach (var child in Children)
            {
                switch (child)
                {
                    case RepositoryTree tree:
                        tree.Parent = this;
                        break;
                    case RepositoryBlobBase blob:
                        blob.Parent = this;
                        break;
                }
            }
            m_hash = new Lazy<IHash>(() => HashFactory.Default.ComputeHash(this.ToTreeT().SerializeToBinary()));
        }

        /// <summary>
        /// Rebuilds a stored tree whose blobs read their content from the storage.
        /// </summary>
        public static RepositoryTree FromTreeT(TreeT tree, IRepositoryStorage storage)
        {
            return new RepositoryTree(tree.Name, tree.Children.Select(x => x.Type == BlobOrTree.Tree
                ? FromTreeT(x.AsTree(), storage)
                : (IRepositoryObject)new StorageBlob(x.AsBlob(), storage)));
        }

        public IHash Hash => m_hash.Value;

        public string Name { get; }

        public IRepositoryTree Parent { get; private set; }

        public IReadOnlyList<IRepositoryObject> Children { get; }
    }
}
