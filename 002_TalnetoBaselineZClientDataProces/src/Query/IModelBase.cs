namespace Talneto.BaselineZ.Client.Data.Query
{
    /// <summary>
    /// A model shown in the model tree, under its parent
    /// </summary>
    public interface IModelBase : IIdentifiable
    {
        string Name { get; }

        IModelBase Parent { get; set; }
    }
}
