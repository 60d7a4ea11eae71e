using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Data;
using Talneto.BaselineZ.Data.Domain;

namespace Talneto.BaselineZ.Client.Application.Queries;

/// <summary>
/// Turns a repository folder holding an entity into the models shown in the project tree.
/// </summary>
public interface IModelPreview
{
    /// <summary>
    /// The content type of the blobs read; null for a preview that reads the entity alone.
    /// </summary>
    DataTypeMapping Mapping { get; }

    bool CanHandle(EntityT entity, IRepositoryTree folder);

    Task<IEnumerable<IModelBase>> LoadModels(EntityT entity, IRepositoryTree folder);
}
