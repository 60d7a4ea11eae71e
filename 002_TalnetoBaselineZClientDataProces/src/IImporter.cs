namespace Talneto.BaselineZ.Client.Data.Processing
{
    using System;
    using System.Threading.Tasks;

    /// <summary>
    /// Reads objects of some types back from repository trees
    /// </summary>
    public interface IImporter
    {
        /// <summary>
        /// Affinity for an object type; NaN when the type is not imported, higher goes first
        /// </summary>
        double GetAffinity(Type type);

        bool CanImport(IImportContext context);

        Task<object> Import(IImportContext context);
    }
}
