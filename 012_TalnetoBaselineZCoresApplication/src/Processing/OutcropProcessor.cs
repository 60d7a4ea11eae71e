/*
 * Emits an outcrop's entity blob, its geometry with large meshes split, the extent of that split
 * geometry, and a "textures" tree with the images used by textured trimeshes. The extent is
 * derived from the split result, so it covers the same vertices as the stored "outcrop" blob.
 */
using Talneto.BaselineZ.Cores.Application.Domain;

using Talneto.BaselineZ.Client.Application.Models;

using Talneto.BaselineZ.Client.Core.Simplifiers.Surface;

using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Client.Data.Repository;

using Talneto.BaselineZ.Data.Domain;

using Talneto.BaselineZ.Data.Geometry.Unity;
using Talneto.BaselineZ.Data;


namespace Talneto.BaselineZ.Cores.Application.Processing
{
    internal sealed class OutcropProcessor : ProcessorBase<Domain.Outcrop>
    {
        protected override IEnumerable<IRepositoryObjectBuilder> Process(Domain.Outcrop outcrop, IProcessingContext context)
        {
            yield return ToEntityBlob(outcrop);

            var geometry = context.Data.Add(outcrop)
                                       .Transform(x => OutcropSplitter.SplitLargeMeshes(x.Data));

            yield return geometry.AsBlob("outcrop");

            var extent = geometry.Transform(ToExtentT);

            yield return extent.AsBlob("extent");

            var texturesTreeBuilder = new TreeBuilder("textures");

            // Textures are looked up from the unsplit outcrop data, not from the split geometry.
            foreach (var trimesh in outcrop.Data.Trimeshes)
            {
                if(trimesh.Texture != null)
                {
                    var keyHash = trimesh.Texture.ToHash();
                    // Entries that are null or have a null hash are filtered out before matching.
                    // First throws if no image has the trimesh's texture hash.
                    var image = outcrop.Textures.Where(x => x?.Hash != null)
                                                .First(x => x.Hash.Equals(keyHash));

                    // Trimeshes can share a texture, so an image is added only once per name,
                    // checked by scanning the builders added so far.
                    if(texturesTreeBuilder.All(x => x.Name != image.Name))
                    {
                        // Every texture blob is labelled "image/jpeg" whatever its actual data.
                        texturesTreeBuilder.Add(new BlobBuilder(image.Name, "image/jpeg", () => image.Data));
                    }
                }
            }

            yield return texturesTreeBuilder;
        }

        private static IRepositoryObjectBuilder ToEntityBlob(Domain.Outcrop item)
        {
            // The entity uses the fixed domain type "outcrop" and the outcrop's colour converted
            // to ColorT.
            var builder = new BlobBuilder("entity", DataMapping.Default[typeof(EntityT)].ContentType, () =>
            {
                var entityT = new EntityT
                {
                    Id =item.Id,
                    Name = item.Name,
                    DomainType="outcrop",
                    Color = item.Color.ToColorT(),
                    Processor=DomainProcessor
                };

                return entityT.SerializeToBinary();
            });

            return builder.BuildImmediately();
        }

        private ExtentT ToExtentT(OutcropT geometry)
        {
            // The extent spans every vertex of every trimesh after splitting.
            return ExtentT.Create(geometry.Trimeshes.SelectMany(x => x.Trimesh.Vertices));
        }
    }
}
