/*
 * Searches a repository tree for children by hash or content type, for blobs of a type's mapped
 * content type, and for sibling blobs found by walking up parent trees. First-match searches check
 * a tree's direct children before its subtrees, and they search the subtrees in child order.
 * GetDisplayPath builds a path by recursing up to the root.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Talneto.BaselineZ.Data;

namespace Talneto.BaselineZ.Client.Data.Repository
{
    public static partial class RepositoryExtensions
    {
        /// <summary>
        /// Returns null when nothing matches. The hash may match a subtree as well as a blob.
        /// </summary>
        public static IRepositoryObject Find(this IRepositoryTree tree, IHash hash)
        {
            var obj = tree.Children.FirstOrDefault(x => x.Hash.Equals(hash));
            if (obj == null)
            {
                foreach (var subTree in tree.Children.OfType<IRepositoryTree>())
                {
                    obj = subTree.Find(hash);

                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            return obj;
        }

        public static IRepositoryBlob FindFirst(this IRepositoryTree tree, string contentType)
        {
            var blob = tree.Children.OfType<IRepositoryBlob>().FirstOrDefault(x => x.ContentType == contentType);
            if (blob == null)
            {
               foreach (var subTree in tree.Children.OfType<IRepositoryTree>())
               {
                    blob = subTree.FindFirst(contentType);

                    if (blob != null)
                    {
                        break;
                    }
                }
            }
            return blob;
        }

        /// <summary>
        /// Lazy depth-first walk that yields matching blobs in child order and descends into each
        /// subtree where it appears.
        /// </summary>
        public static IEnumerable<IRepositoryBlob> FindAll(this IRepositoryTree tree, string contentType)
        {
            foreach (var obj in tree.Children)
            {
                switch (obj)
                {
                    case IRepositoryTree subTree:
                        foreach (var blob in subTree.FindAll(contentType))
                        {
                            yield return blob;
                        }
                        break;
                    case IRepositoryBlob blob:
                        if (blob.ContentType == contentType)
                        {
                            yield return blob;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// A type with no registered mapping gives an empty sequence rather than an error.
        /// </summary>
        public static IEnumerable<IRepositoryBlob> FindAll<T>(this IRepositoryTree tree)
        {
            return DataMapping.Default.TryGetMapping(typeof(T), out var mapping)
                ? tree.FindAll(mapping.ContentType)
                : Enumerable.Empty<IRepositoryBlob>();
        }

        public static IRepositoryBlob FindSibling<T>(this IRepositoryBlob blob, int maxDepth = 2)
        {
            return DataMapping.Default.TryGetMapping(typeof(T), out var mapping) 
                ? blob.FindSibling(mapping.ContentType, maxDepth) 
                : null;
        }

        /// <summary>
        /// The walk starts at the blob's parent (depth 0) and climbs at most maxDepth more levels.
        /// With the default of 2 it checks parent, grandparent and great-grandparent. It stops
        /// early at a tree with no parent. Blobs with the same hash as the given blob are skipped.
        /// </summary>
        public static IRepositoryBlob FindSibling(this IRepositoryBlob blob, string contentType, int maxDepth = 2)
        {
            var tree = blob.Parent;
            for (var depth = 0; tree != null && depth <= maxDepth; ++depth, tree = tree.Parent)
            {
                var sblob = tree.Children.OfType<IRepositoryBlob>()
                    .Where(x => !x.Hash.Equals(blob.Hash))
                    .FirstOrDefault(x => x.ContentType == contentType);
                
                if (sblob != null)
                {
                    return sblob;
                }
            }
            return null;
        }

        /// <summary>
        /// A tree with no parent shows as "~", and its own name is not used. A tree b under a under
        /// the root gives "~\a\b".
        /// </summary>
        public static string GetDisplayPath(this IRepositoryTree tree)
        {
            return (tree?.Parent != null) ? tree.Parent.GetDisplayPath() + "\\" + tree.Name : "~";
        }
    }
}
