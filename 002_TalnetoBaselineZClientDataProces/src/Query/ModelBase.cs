namespace Talneto.BaselineZ.Client.Data.Query
{
    /// <summary>
    /// Base of the models
    /// </summary>
    public class ModelBase : IModelBase
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public IModelBase Parent { get; set; }

        /// <summary>
        /// Models this model needs beside its parent
        /// </summary>
        public IList<IModelBase> Dependencies { get; } = new List<IModelBase>();

        public override string ToString() => Name;
    }
}
