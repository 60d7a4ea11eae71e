/*
 * Keeps a chain of typed steps keyed by the type each step produces, and evaluates the chain
 * backwards on demand. A seed value is added first, and each later Add registers one step from the
 * current type to a new type. GetResultAsync looks up the requested type, resolves the step's
 * input type the same way, and stops at the seed, whose input and output types match. Every view
 * returned by Add or Get shares one dictionary. Each step runs once and keeps its result.
 */
namespace Talneto.BaselineZ.Client.Data.Processing
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    /// <summary>
    /// Data transformation
    /// </summary>
    public sealed class DataTransformation : IDataTransformation
    {
        #region Implementation

        /// <summary>
        /// Keyed by output type, so each type can be produced by at most one step.
        /// </summary>
        private readonly Dictionary<Type, IDatatransform> m_typeMap;

        private DataTransformation(Dictionary<Type, IDatatransform> typeMap)
        {
            m_typeMap = typeMap;
        }

        #endregion

        #region Construction

        /// <summary>
        /// Creates new instance of <see cref="DataTransformation"/>
        /// </summary>
        public DataTransformation()
        {
            m_typeMap = new Dictionary<Type, IDatatransform>();
        }

        #endregion

        #region IDataTransformation Members

        /// <summary>
        /// Add initial data
        /// </summary>
        public IDataTransformation<T> Add<T>(T instance)
        {
            if (instance == null)
                throw new ArgumentNullException(nameof(instance));

            // The seed is called with no input; its lambda ignores that input and returns the
            // stored instance.
            var typeInit = new Datatransform<T, T>(_ => Task.FromResult(instance));

            // Dictionary.Add throws ArgumentException if a step for T is already registered. The
            // returned view shares this dictionary, so its Adds extend this same map.
            m_typeMap.Add(typeof(T), typeInit);

            return new DataTransformation<T>(m_typeMap);
        }

        /// <summary>
        /// Contains data transformation for a given type
        /// </summary>
        public bool Contains<T>()
        {
            return m_typeMap.ContainsKey(typeof(T));
        }

        /// <summary>
        /// Get data transformation by type
        /// </summary>
        public IDataTransformation<T> Get<T>()
        {
            var type = typeof(T);

            // Chek if can construct type
            if (!m_typeMap.ContainsKey(type))
                throw new ArgumentException($"Data transformation for {type} is not found", nameof(type));

            return new DataTransformation<T>(m_typeMap);
        }

        /// <summary>
        /// Clone transformation
        /// </summary>
        public IDataTransformation Clone()
        {
            // Later Adds on the copy do not reach this map. The Datatransform objects are still
            // shared, so a result cached by one also serves the other.
            return new DataTransformation(m_typeMap.ToDictionary(x => x.Key, x => x.Value));
        }

        #endregion
    }

    /// <summary>
    /// Typed view over the shared map; T is the output type of the most recently added step.
    /// </summary>
    internal sealed class DataTransformation<T> : IDataTransformation<T>
    {
        #region Implementation

        private readonly Dictionary<Type, IDatatransform> m_typeMap;

        #endregion

        #region Construction

        /// <summary>
        /// Creates new instance of <see cref="DataTransformation"/>
        /// </summary>
        public DataTransformation(Dictionary<Type, IDatatransform> typeMap)
        {
            m_typeMap = typeMap;
        }

        #endregion

        #region IDataTransformation<T> Members

        /// <summary>
        /// Get next data transformation
        /// </summary>
        public IDataTransformation<TOut> Add<TOut>(Func<T, Task<TOut>> transformAsync)
        {
            m_typeMap.Add(typeof(TOut), new Datatransform<T, TOut>(transformAsync));

            return new DataTransformation<TOut>(m_typeMap);
        }

        /// <summary>
        /// Gets result asynchronously 
        /// </summary>
        public async Task<T> GetResultAsync()
        {
            // Example: Add(5) registers int→int. Transform(x => x.ToString()) registers int→string
            // under string. Asking for string finds the int→string step and resolves int from the
            // seed (value 5), which yields "5".
            return (T) await GetResultAsync(typeof (T));
        }

        #endregion

        #region Helpers

        private async Task<object> GetResultAsync(Type type)
        {
            IDatatransform transform;

            // Get transform for type
            if (!m_typeMap.TryGetValue(type, out transform))
                throw new ArgumentException($"Data transformation for {type} is not found", nameof(type));

            object inValue = null;

            // Matching types mark the seed and end the recursion; otherwise the input is produced
            // first by the step registered for InType.
            if (transform.InType != transform.OutType)
                inValue = await GetResultAsync(transform.InType);

            return await transform.GetAsync(inValue);
        }

        #endregion
    }

    internal class Datatransform<TIn, TOut> : IDatatransform
    {
        #region Impleemntaion

        private readonly Func<TIn, Task<TOut>> m_transformAsync;

        private bool m_executed;
        private TOut m_result;

        #endregion

        #region Construction

        public Datatransform(Func<TIn, Task<TOut>> transformAsync)
        {
            m_transformAsync = transformAsync;

            InType = typeof(TIn);
            OutType = typeof(TOut);
        }

        #endregion

        #region IDatatransform Implementation

        /// <summary>
        /// Gets out value asynchronously 
        /// </summary>
        public async Task<object> GetAsync(object from)
        {
            // A null or mismatched input becomes default(TIn), which is what the seed receives.
            return await TransformAsyncAsObject(from is TIn ? (TIn) from : default(TIn));
        }

        #endregion

        #region IDatatransform Members

        public Type InType { get; }
        public Type OutType { get; }

        #endregion

        #region Helpers

        private async Task<TOut> TransformAsyncAsObject(TIn x)
        {
            // Get value if not executed
            if (!m_executed)
            {
                // After the first run, later calls reuse m_result and ignore their input,
                // including calls made through clones that share this instance.
                m_result = await m_transformAsync(x);
                m_executed = true;
            }

            return m_result;
        }

        #endregion
    }
}
