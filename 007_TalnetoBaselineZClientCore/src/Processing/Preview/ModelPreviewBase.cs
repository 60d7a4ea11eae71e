/*
 * Base for previews that find blobs of one data type in a repository folder and turn each blob
 * into preview models. The content type to look for comes from the mapping of TData. GetContent
 * supplies the matching blobs to both CanHandle and LoadModels. Subclasses change the per-blob
 * step through LoadModels, LoadModel, CreateModel and LoadData.
 */
using Talneto.BaselineZ.Client.Application.Queries;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Data;
using Talneto.BaselineZ.Data.Domain;

namespace Talneto.BaselineZ.Client.Core.Processing.Preview;

public class ModelPreviewBase<TData, TModel>
    : IModelPreview
    where TModel : ModelBase, new()
{
    protected ModelPreviewBase()
    {
        Mapping = DataMapping.Default[typeof(TData)];
    }

    public DataTypeMapping Mapping { get; }

    /// <summary>
    /// Looks at the folder's own child blobs, plus blobs one level inside any child folder named
    /// unity in any letter case (for example Unity). It keeps only those whose ContentType equals
    /// the mapped one.
    /// </summary>
    private IEnumerable<IRepositoryBlob> GetContent(IRepositoryTree folder)
    {
        return folder.Children
            .OfType<IRepositoryBlob>()
            // support for multiple data types
            .Concat(folder.Children
                .OfType<IRepositoryTree>()
                .Where(x => string.Equals(x.Name, "unity", StringComparison.OrdinalIgnoreCase))
                .SelectMany(x => x.Children.OfType<IRepositoryBlob>()))
            // select correct data
            .Where(x => x.ContentType == Mapping.ContentType);
    }

    public bool CanHandle(EntityT entity, IRepositoryTree folder)
    {
        return GetContent(folder).Any();
    }

    /// <summary>
    /// Blobs are processed one at a time and their models are appended in enumeration order. By
    /// default, each matching blob adds another model with the entity's Id.
    /// </summary>
    async Task<IEnumerable<IModelBase>> IModelPreview.LoadModels(EntityT entity, IRepositoryTree folder)
    {
        var result = new List<IModelBase>();

        foreach (var blob in GetContent(folder))
        {
            result.AddRange(await LoadModels(entity, blob));
        }

        return result;
    }

    protected virtual async Task<IEnumerable<IModelBase>> LoadModels(EntityT entity, IRepositoryBlob blob)
    {
        var model = await LoadModel<TModel>(entity, blob);
        
        return new[] { model };
    }

    protected virtual Task<T> LoadModel<T>(EntityT entity, IRepositoryBlob _) where T : ModelBase, new()
    {
        var result = CreateModel<T>(entity);
        
        return Task.FromResult(result);
    }

    protected async Task<T?> LoadData<T>(IRepositoryBlob blob)
    {
        // Returns default when T has no mapping or the deserializer yields a value of another
        // type.
        if (!DataMapping.Default.TryGetMapping(typeof(T), out var mapping))
        {
            return default;
        }

        var bytes = await blob.ReadBytesAsync();
        var value = mapping.Deserializer.Invoke(bytes);
        
        return value is T t ? t : default;
    }
    
    protected virtual T CreateModel<T>(EntityT entity) where T : ModelBase, new()
    {
        return new T
        {
            Id = entity.Id,
            Name = entity.Name,
        };
    }
}
