/*
 * Finds the blobs in one tree that are new or changed compared with another, working through both
 * trees level by level. Within each directory blobs are compared by hash, and subtrees are paired
 * by name. A subtree with no counterpart contributes every blob beneath it, and GetChanges drops
 * duplicates by hash.
 */
using System.Linq;
using System.Collections.Generic;

namespace Talneto.BaselineZ.Client.Data.Repository
{
    public static class TreeComparer
    {
        private class BlobComparer: IEqualityComparer<IRepositoryBlob>
        {
            public static BlobComparer Instance { get; } = new BlobComparer();

            public bool Equals(IRepositoryBlob x, IRepositoryBlob y)
            {
                return x.Hash.Equals(y.Hash);
            }

            public int GetHashCode(IRepositoryBlob obj)
            {
                return obj.Hash.GetHashCode();
            }
        }

        /// <summary>
        /// The extension target is the newer side and the argument is the base. The result holds
        /// only blobs in right that lack an equal-hash blob at the same place in left. Blobs
        /// removed from the base are not reported.
        /// </summary>
        public static IEnumerable<IRepositoryBlob> GetChanges(this IRepositoryTree right, IRepositoryTree left)
        {
            return CompareTree(left, right).Distinct(BlobComparer.Instance);
        }

        private static IEnumerable<IRepositoryBlob> CompareTree(IRepositoryTree left, IRepositoryTree right)
        {
            if (right == null)
            {
                yield break;
            }
            if (left == null)
            {
                foreach (var blob in GetAllBlobs(right)) yield return blob;
                yield break;
            }
            // Trees with equal hashes are treated as unchanged, so their whole subtree is skipped.
            if (left.Hash.Equals(right.Hash))
            {
                yield break;
            }

            var leftList = left.Children.OfType<IRepositoryBlob>();
            var rightList = right.Children.OfType<IRepositoryBlob>().Except(leftList, RepositoryObjectComparer<IRepositoryBlob>.Default);

            foreach (var rblob in rightList)
            {
                yield return rblob;
            }

            var ltrees = left.Children.OfType<IRepositoryTree>().ToList();
            var rtrees = right.Children.OfType<IRepositoryTree>().ToList();

            foreach (var ltree in ltrees)
            {
                // Each right subtree is paired at most once and then removed from rtrees, so
                // whatever is left afterwards has no left counterpart. A left subtree with no
                // match is compared against null and yields nothing.
                var index = rtrees.FindIndex(x => x.Name == ltree.Name);
                IRepositoryTree rtree = null;
                if (index != -1)
                {
                    rtree = rtrees[index];
                    rtrees.RemoveAt(index);
                }

                foreach (var rblob in CompareTree(ltree, rtree))
                {
                    yield return rblob;
                }
            }

            // Right subtrees that were never paired are new, so every blob in them is reported.
            foreach (var rblob in rtrees.SelectMany(rtree => CompareTree(null, rtree)))
            {
                yield return rblob;
            }
        }

        private static IEnumerable<IRepositoryBlob> GetAllBlobs(IRepositoryTree tree)
        {
            foreach (var @object in tree.Children)
            {
                switch (@object)
                {
                    case IRepositoryTree t:
                        foreach (var blob in GetAllBlobs(t))
                        {
                            yield return blob;
                        }
                        break;
                    case IRepositoryBlob blob:
                        yield return blob;
                        break;
                }
            }
        }
    }
}
