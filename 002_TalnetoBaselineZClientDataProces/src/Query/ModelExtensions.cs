namespace Talneto.BaselineZ.Client.Data.Query
{
    /// <summary>
    /// Model extensions
    /// </summary>
    public static class ModelExtensions
    {
        /// <summary>
        /// The typed id of the model
        /// </summary>
        public static IIdentifiable<T> ToId<T>(this T model)
            where T : IIdentifiable
        {
            return new ModelId<T>(model.Id);
        }
    }
}
