namespace Talneto.BaselineZ.Client.Data.Processing
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;

    using Talneto.BaselineZ.Client.Data.Repository;
    using Talneto.BaselineZ.Data;

    /// <summary>
    /// Imports a type that has a data mapping: the first blob of its content type in the folder,
    /// read with the mapping.
    /// </summary>
    public sealed class RepositoryImporter : IImporter
    {
        private readonly DataTypeMapping m_mapping;

        /// <summary>
        /// Creates new instance of <see cref="RepositoryImporter"/>
        /// </summary>
        public RepositoryImporter(DataTypeMapping mapping)
        {
            m_mapping = mapping;
        }

        public double GetAffinity(Type type)
        {
            return type.IsAssignableFrom(m_mapping.Type) ? 0d : double.NaN;
        }

        public bool CanImport(IImportContext context)
        {
            return FindBlob(context) != null;
        }

        public Task<object> Import(IImportContext context)
        {
            return FindBlob(context).ReadAsync(m_mapping);
        }

        private IRepositoryBlob FindBlob(IImportContext context)
        {
            return context.Tree.Children.OfType<IRepositoryBlob>().FirstOrDefault(x => x.ContentType == m_mapping.ContentType);
        }
    }
}
