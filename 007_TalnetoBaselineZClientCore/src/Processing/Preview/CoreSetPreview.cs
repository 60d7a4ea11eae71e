/*
 * Turns a core-set blob into a flat preview list: the set model first, then each core followed by
 * its images. Each core points to the set and each image to its core through Parent.
 */
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Data.Domain;

namespace Talneto.BaselineZ.Client.Core.Processing.Preview;

internal class CoreSetPreview : ModelPreviewBase<CoreSetT, CoreSetModel>
{
    /// <inheritdoc />
    protected override async Task<IEnumerable<IModelBase>> LoadModels(EntityT entity, IRepositoryBlob blob)
    {
        var result = new List<IModelBase>();

        var parent = await LoadModel<CoreSetModel>(entity, blob);
        
        result.Add(parent);

        var data = await LoadData<CoreSetT>(blob);

        // Cores come from the deserialized blob content, not from the entity. The list keeps each
        // core ahead of its own images.
        foreach (var ct in data.Cores)
        {
            var core = new CoreModel
            {
                Id = ct.Id,
                Name = ct.Name,
                // ModelId is identifier type, so, comparision can be performed only by Id.
                Wellbore = new ModelId<WellboreModel>(ct.Wellbore),
                
                Parent = parent
            };

            result.Add(core);

            foreach (var ict in ct.Images)
            {
                var ir = blob.Parent.Find(ict.Image.ToHash())!;
                
                // When the parent tree has no entry for the image hash, the name falls back to the
                // image's own Id.
                var image = new CoreImageModel
                {
                    Id = ict.Id,
                    Name = ir?.Name ?? ict.Id,
                    Parent = core
                };
                
                result.Add(image);
            }
                
        }

        return result;
    }
}
