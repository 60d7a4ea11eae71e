namespace Talneto.BaselineZ.Client.Data.Processing
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    using Talneto.BaselineZ.Client.Data.Repository;
    using Talneto.BaselineZ.Data;

    /// <summary>
    /// Tree builder extensions
    /// </summary>
    public static class TreeBuilderExtensions
    {
        /// <summary>
        /// A builder over the tree: its blobs are kept as they are, its sub-trees get builders too
        /// </summary>
        public static IRepositoryTreeBuilder ToBuilder(this IRepositoryTree tree)
        {
            var builder = new TreeBuilder(tree.Name);
            builder.AddRange(tree.Children.Select(x => x is IRepositoryTree subTree
                ? subTree.ToBuilder()
                : (IRepositoryObjectBuilder)new ExistingObjectBuilder((IRepositoryBlob)x)));
            return builder;
        }

        /// <summary>
        /// Builds the tree
        /// </summary>
        public static async Task<IRepositoryTree> ToTreeAsync(this IRepositoryTreeBuilder builder)
        {
            return (IRepositoryTree)await builder.ToObjectAsync();
        }

        /// <summary>
        /// The first child of that name, or null
        /// </summary>
        public static IRepositoryObjectBuilder FindByName(this IRepositoryTreeBuilder tree, string name)
        {
            return tree.FirstOrDefault(x => x.Name == name);
        }

        /// <summary>
        /// The child folder of that name; it is added when there is none
        /// </summary>
        public static IRepositoryTreeBuilder FindOrCreate(this IRepositoryTreeBuilder tree, string name)
        {
            if (tree.FindByName(name) is IRepositoryTreeBuilder found)
            {
                return found;
            }
            var created = new TreeBuilder(name);
            tree.Add(created);
            return created;
        }

        /// <summary>
        /// Merges objects into the tree: folders of one name are merged, any other object replaces
        /// the one of its name
        /// </summary>
        public static IRepositoryTreeBuilder Merge(this IRepositoryTreeBuilder tree, IEnumerable<IRepositoryObjectBuilder> items)
        {
            foreach (var item in items.ToList())
            {
                var existing = tree.FindByName(item.Name);
                if (item is IRepositoryTreeBuilder itemTree && existing is IRepositoryTreeBuilder existingTree)
                {
                    existingTree.Merge(itemTree);
                    continue;
                }
                if (existing != null)
                {
                    tree.Remove(existing);
                }
                tree.Add(item);
            }
            return tree;
        }

        /// <summary>
        /// Removes every child of that name
        /// </summary>
        public static void RemoveByName(this IRepositoryTreeBuilder tree, string name)
        {
            foreach (var item in tree.Where(x => x.Name == name).ToList())
            {
                tree.Remove(item);
            }
        }

        /// <summary>
        /// Removes the folders that hold no blob, at every depth
        /// </summary>
        public static void RemoveEmptyTrees(this IRepositoryTreeBuilder tree)
        {
            foreach (var subTree in tree.OfType<IRepositoryTreeBuilder>().ToList())
            {
                subTree.RemoveEmptyTrees();
                if (subTree.Count == 0)
                {
                    tree.Remove(subTree);
                }
            }
        }

        /// <summary>
        /// The blobs of the given mappings' content types, at every depth
        /// </summary>
        public static IEnumerable<IRepositoryBlobBuilder> GetAllRecursive(this IRepositoryTreeBuilder tree, params DataTypeMapping[] mappings)
        {
            foreach (var item in tree)
            {
                switch (item)
                {
                    case IRepositoryTreeBuilder subTree:
                        foreach (var blob in subTree.GetAllRecursive(mappings))
                        {
                            yield return blob;
                        }
                        break;
                    case IRepositoryBlobBuilder blob when mappings.Any(x => x.ContentType == blob.ContentType):
                        yield return blob;
                        break;
                }
            }
        }

        /// <summary>
        /// A child folder other than the new one with the same names in it and the same given
        /// blobs (by name and hash); null when there is none or a blob is not built yet
        /// </summary>
        public static IRepositoryTreeBuilder FindEqualStructureTree(this IRepositoryTreeBuilder tree, IRepositoryTreeBuilder newTree, IReadOnlyCollection<IRepositoryBlobBuilder> blobs)
        {
            if (blobs.Count == 0 || blobs.Any(x => x.Hash == null))
            {
                return null;
            }
            var names = newTree.Select(x => x.Name).OrderBy(x => x, StringComparer.Ordinal).ToList();
            return tree.OfType<IRepositoryTreeBuilder>()
                .Where(x => x != newTree)
                .Where(x => x.Select(y => y.Name).OrderBy(y => y, StringComparer.Ordinal).SequenceEqual(names))
                .FirstOrDefault(x => blobs.All(b => x.OfType<IRepositoryBlobBuilder>().Any(y => y.Name == b.Name && b.Hash.Equals(y.Hash))));
        }

        /// <summary>
        /// Builds the blob and reads it as T; default when it builds to nothing or cannot be read
        /// </summary>
        public static async Task<T> TryRead<T>(this IRepositoryBlobBuilder builder)
        {
            try
            {
                return await builder.ToObjectAsync() is IRepositoryBlob blob ? await blob.ReadAsync<T>() : default;
            }
            catch (Exception)
            {
                return default;
            }
        }
    }
}
