using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Talneto.BaselineZ.Data;

namespace Talneto.BaselineZ.Client.Data.Processing
{
    /// <summary>
    /// Processing extensions
    /// </summary>
    public static class ProcessingExtensions
    {
        #region Pipeline

        /// <summary>
        /// Create data context 
        /// </summary>
        public static IProcessingContext CreateContext(this IProcessingService processingService, IRepositoryTreeBuilder tree)
        {
            // Create pipeline context
            return processingService.CreatePipeline().CreateContext(tree);
        }

        #endregion

        #region Data transformation

        /// <summary>
        /// Transform 
        /// </summary>
        public static IDataTransformation<TOut> Transform<T, TOut>(this IDataTransformation<T> transformation, Func<T, TOut> factory)
        {
            return transformation.Add(x => Task.FromResult(factory(x)));
        }

        /// <summary>
        /// Transform 
        /// </summary>
        public static IDataTransformation<TOut> Transform<T, TOut>(this IDataTransformation<T> transformation, Func<T, Task<TOut>> factory)
        {
            return transformation.Add(factory);
        }

        /// <summary>
        /// Set as repository blob 
        /// </summary>
        public static IRepositoryObjectBuilder AsBlob<T>(this IDataTransformation<T> transformations, string name)
        {
            // The indexer is used, so a type with no registered mapping fails when AsBlob is
            // called, not when the blob is built.
            var mapping = DataMapping.Default[typeof (T)];

            var blob = new BlobBuilder(name, mapping.ContentType, async () =>
                {
                    var obj = await transformations.GetResultAsync();

                    // Ignore null objects
                    if (obj == null)
                        return new byte[0];
                    
                    // The serializer comes from the mapping looked up when AsBlob was called; an
                    // empty result yields no blob in BlobBuilder.
                    var result = mapping.Serializer(obj);

                    return result;
                 });

            return blob;
        }

        /// <summary>
        /// Set as repository blob of content that is written as it is made, like AsBlob
        /// </summary>
        public static IRepositoryObjectBuilder AsStreamedBlob<T>(this IDataTransformation<T> transformations, string name)
        {
            return transformations.AsBlob(name);
        }

        #endregion

        #region Builder

        /// <summary>
        /// Build immediately 
        /// </summary>
        public static T BuildImmediately<T>(this T builder) where T:IRepositoryObjectBuilder
        {
            // Get object task
            var task = builder.ToObjectAsync();

            // Execute immediately
            if (!task.IsCompleted)
                task.RunSynchronously();

            // Returns the builder itself; the built object is cached inside it.
            return builder;
        }

        #endregion

        #region Context

        /// <summary>
        /// Gets global value 
        /// </summary>
        public static T GetGlobal<T>(this IProcessingContext context)
        {
            // Returns the first entry of type T, or default when there is none.
            return context.Global.OfType<T>().FirstOrDefault();
        }

        #endregion

        #region Many

        /// <summary>
        /// Process many values
        /// </summary>
        /// <returns>Folder with resulting repository objects</returns>
        public static IEnumerable<IRepositoryObjectBuilder> ProcessMany<T>(this IProcessingContext context, IEnumerable<T> values, string folderName, Func<T, bool> predicate )
        {
            // Every value processed here shares one folder builder, whatever the values are.
            var tree = new TreeBuilder(folderName);

            // Convert bundles into repository objects
            foreach (var value in values.Where(predicate))
            {
                // The pipeline clones the context, so each value gets its own data transformation
                // while Global stays shared.
                var vallueObjects = context.Pipeline.Process(value, context);

                // Add to folder
                tree.AddRange(vallueObjects);
            }

            // Yield if any objects added to tree
            if (tree.Any())
                yield return tree;
        }

        #endregion

        /// <summary>
        /// Gets repository object path
        /// </summary>
        public static string GetPath(this IRepositoryObjectBuilder builder)
        {
            // Builds the path from the root. For a blob "a" in a folder "f" with no parent, this
            // gives "~\f\a".
            return builder != null ? GetPath(builder.Parent) + "\\" + builder.Name : "~";
        }

    }
}
