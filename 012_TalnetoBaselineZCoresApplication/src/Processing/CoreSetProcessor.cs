/*
 * Emits three repository objects for a core set: its entity blob, a "core-set" description blob,
 * and an "images" tree holding the raw image files. The ModelTree taken from the processing
 * context filters both outputs the same way. Cores are filtered first, then the images of the kept
 * cores. The description stores a SHA-256 hash of each image file instead of its bytes, while the
 * tree carries the bytes themselves.
 */
using System.Collections.Generic;
using System.IO;

using Talneto.BaselineZ.Cores.Application.Domain;

using Talneto.BaselineZ.Client.Application.Tree;
using Talneto.BaselineZ.Client.Data.Processing;

using Talneto.BaselineZ.Cores.Application.Processing.Transformations;
using Talneto.BaselineZ.Cores.Application.Query;

using Talneto.BaselineZ.Data;

using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Data.Repository;


namespace Talneto.BaselineZ.Cores.Application.Processing
{
    internal sealed class CoreSetProcessor : ProcessorBase<Domain.CoreSet>
    {
        protected override IEnumerable<IRepositoryObjectBuilder> Process(Domain.CoreSet value, IProcessingContext context)
        {
            // An item whose id is not selected in this tree is left out of both the description
            // and the image tree.
            var selection = context.GetGlobal<ModelTree>();

            yield return value.ToEntityBlob("core-set", DomainProcessor);

            // The description maps each kept core and image. CoreType is cast to the CoreType
            // enum, a missing wellbore gives a null wellbore name, and each image file is read
            // here only to compute its hash.
            yield return context.Data.Add(value)
                .Transform(cs => new CoreSetT
                {
                    Cores = cs.Cores.Where(item => selection.IsSelected(item.ToId()))
                                    .Select(core => new CoreT
                                    {
                                        Id = core.Id,
                                        Name = core.Name,
                                        Type = (CoreType)core.CoreType,
                                        Wellbore = core.Wellbore?.Name,
                                        Images = core.Images.Where(item => selection.IsSelected(item.ToId()))
                                                            .Select(img => new CoreImageT
                                                            {
                                                                Id = img.Id,
                                                                Type = img.Type,
                                                                StartMd = img.StartMD,
                                                                EndMd = img.EndMD,
                                                                Image = File.ReadAllBytes(img.File).ComputeSHA256Hash(),
                                                                Diameter = img.Diameter
                                                            })
                                                            .ToList()
                                    })
                                    .ToList()
                })
                .AsBlob("core-set");

            // Every selected image becomes one blob in a single "images" tree. Nothing here
            // removes duplicate file names.
            var imageTreeBuilder = new TreeBuilder("images");
            imageTreeBuilder.AddRange(BuildImages(value, selection));

            yield return imageTreeBuilder;
        }

        /// <summary>
        /// The query is lazy and runs when enumerated. An image belonging to an unselected core is
        /// skipped even if the image itself is selected.
        /// </summary>
        private IEnumerable<BlobBuilder> BuildImages(Domain.CoreSet coreSet, ModelTree selection)
        {
            return coreSet.Cores
                           .Where(item => selection.IsSelected(item.ToId()))
                           .SelectMany(x => x.Images)
                           .Where(item => selection.IsSelected(item.ToId()))
                           .Select(img =>
                           {
                               // Only the last path segment is kept, so "scans/c1.png" becomes
                               // "c1.png", and the content type is looked up from that name.
                               var name = Path.GetFileName(img.Name);
                               var contentType = ContentTypeMap.GetContentType(name);

                               // The name comes from img.Name but the bytes come from img.File,
                               // and they are read only when the blob's content callback runs.
                               return new BlobBuilder(name, contentType, () => File.ReadAllBytes(img.File));
                           });
        }
    }
}
