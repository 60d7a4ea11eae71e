/*
 * Previews an information point as a single model whose TargetId is read from the blob's
 * deserialized content.
 */
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Data.Domain;

namespace Talneto.BaselineZ.Client.Core.Processing.Preview;

internal class InformationPointPreview : ModelPreviewBase<InformationPointT, InformationPointModel>
{
    protected override async Task<IEnumerable<IModelBase>> LoadModels(EntityT entity, IRepositoryBlob blob)
    {
        // The model comes from the entity alone; the blob is read afterwards only to copy the
        // target.
        var ip = await LoadModel<InformationPointModel>(entity, blob);
        
        var data = await LoadData<InformationPointT>(blob);

        ip.TargetId = data.Target;

        return new[] {ip};
    }
}
