namespace Talneto.BaselineZ.Client.Data.Processing
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    /// <summary>
    /// Hands import requests to the importers that take them
    /// </summary>
    public interface IImportPipeline
    {
        bool CanImport(Type type, IImportContext context);

        IEnumerable<Task<T>> ImportAll<T>(IImportContext context);

        Task<T> Import<T>(IImportContext context);
    }
}
