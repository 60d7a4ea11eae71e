namespace Talneto.BaselineZ.Client.Data.Query
{
    /// <summary>
    /// Something known by an id
    /// </summary>
    public interface IIdentifiable
    {
        string Id { get; }
    }

    /// <summary>
    /// The id of a model of type T
    /// </summary>
    public interface IIdentifiable<out T> : IIdentifiable
    {
    }
}
