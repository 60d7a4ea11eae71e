namespace Talneto.BaselineZ.Client.Data.Processing
{
    using System;
    using System.Threading.Tasks;

    /// <summary>
    /// The data of a processing context, by type: seeds and the steps that derive other types
    /// </summary>
    public interface IDataTransformation
    {
        IDataTransformation<T> Add<T>(T instance);

        bool Contains<T>();

        IDataTransformation<T> Get<T>();

        IDataTransformation Clone();
    }

    /// <summary>
    /// A value of the data, got when asked for
    /// </summary>
    public interface IDataTransformation<T>
    {
        IDataTransformation<TOut> Add<TOut>(Func<T, Task<TOut>> transformAsync);

        Task<T> GetResultAsync();
    }

    /// <summary>
    /// One step of the data, from one type to another
    /// </summary>
    public interface IDatatransform
    {
        Type InType { get; }

        Type OutType { get; }

        Task<object> GetAsync(object from);
    }
}
