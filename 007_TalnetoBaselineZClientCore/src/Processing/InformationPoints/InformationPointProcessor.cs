/*
 * Turns an InformationPoint into a lazy sequence of repository object builders. It yields an
 * entity blob, an information-point blob and, when the point has files, a "files" tree of uploads
 * and deletions. Process is an iterator, so nothing runs until the caller enumerates it. The raw
 * data registered through context.Data.Add is transformed once for each of the two blobs. For each
 * file, its InCloud and Selected flags decide whether it is uploaded, deleted or skipped, and
 * image files also get a 300×300 PNG thumbnail.
 */
using Talneto.BaselineZ.Client.Data.Processing;
using System.Drawing;
using System.Drawing.Imaging;
using Talneto.BaselineZ.Client.Domain.InformationPoints;
using Talneto.BaselineZ.Data.Domain;
using InformationPoint = Talneto.BaselineZ.Client.Domain.InformationPoints.InformationPoint;
using WellboreInformationPoint = Talneto.BaselineZ.Client.Domain.InformationPoints.WellboreInformationPoint;
using GenericInformationPoint = Talneto.BaselineZ.Client.Domain.InformationPoints.GenericInformationPoint;

namespace Talneto.BaselineZ.Client.Core.Processing.InformationPoints;

internal sealed class InformationPointProcessor : ProcessorBase<InformationPoint>
{
    protected override IEnumerable<IRepositoryObjectBuilder> Process(InformationPoint value,
        IProcessingContext context)
    {
        var rawData = context.Data.Add(value);

        // The domain type and Processor value are fixed, while Color and Version are read from the
        // captured value rather than from the lambda argument.
        var entityData = rawData.Transform(ip => new EntityT
        {
            Id = ip.Id,
            Name = ip.Name,
            DomainType = "information point",
            Color = value.Color.ToColorT(),
            Processor = 1,
            Version = value.Version
        });

        yield return entityData.AsBlob("entity").BuildImmediately();

        var ipType = rawData.Transform(ToInformationPointT);

        yield return ipType.AsBlob("information-point");

        // A point with no files yields only the two blobs above, and no tree.
        if (value.Files.Any())
        {
            var tree = new TreeBuilder("files");
            tree.AddRange(GetFileBlobs(value));

            yield return tree;
        }
    }

    private InformationPointT ToInformationPointT(InformationPoint value)
    {
        var target = value.Target;

        var informationPoint = new InformationPointT
        {
            Target = target.Id,
            TargetName = target.Name,
            Text = value.Text,
            Category = value.Category,
            Color = value.Color.ToColorT()
        };

        // The payload union is chosen by runtime subtype. Any InformationPoint that is neither a
        // wellbore point nor a generic point throws InvalidOperationException.
        informationPoint.Type =
            value is WellboreInformationPoint wip
                ? new InformationPointTypeUnion
                {
                    Type = InformationPointType.WellborePoint,
                    Value = ToWellboreInformationPointT(wip)
                }
                : value is GenericInformationPoint gip
                    ? new InformationPointTypeUnion
                    {
                        Type = InformationPointType.GenericPoint,
                        Value = ToGeneralInformationPointT(gip)
                    }
                    : throw new InvalidOperationException();

        return informationPoint;
    }

    private static GenericInformationPointT ToGeneralInformationPointT(GenericInformationPoint gip)
    {
        return new GenericInformationPointT
        {
            X = gip.Location.X,
            Y = gip.Location.Y,
            Z = gip.Location.Z
        };
    }

    private static WellboreInformationPointT ToWellboreInformationPointT(WellboreInformationPoint wip)
    {
        return new WellboreInformationPointT
        {
            Md = wip.MD,
            Angle = wip.Angle
        };
    }

    private IEnumerable<IRepositoryObjectBuilder> GetFileBlobs(InformationPoint point)
    {
        return point.Files.SelectMany(GetFiles);
    }

    private IEnumerable<IRepositoryObjectBuilder> GetFiles(InformationPointFile file)
    {
        // The directory and extension are dropped, so "docs/report.jpg" becomes
        // "report_thumb.png".
        var thumbFileName = Path.GetFileNameWithoutExtension(file.FileName) + "_thumb.png";

        // Files already in the cloud are never uploaded again. A deselected one gets deletions for
        // both the file and its thumbnail name, even for files that are not images.
        if (file.InCloud)
        {
            if (!file.Selected)
            {
                yield return new DeletedObjectBuilder(file.FileName);
                yield return new DeletedObjectBuilder(thumbFileName);
            }

            yield break;
        }

        // A local file that is not selected produces nothing.
        if (!file.Selected)
        {
            yield break;
        }

        var contentType = file.File.Type;
        // The delegate is passed instead of the bytes, so the file is read only when the builder
        // invokes it.
        yield return new BlobBuilder(file.FileName, contentType, GetImageBytes);

        // The prefix test ignores case, so "Image/JPEG" also gets a thumbnail.
        if (contentType.StartsWith("image/", StringComparison.OrdinalIgnoreCase))
        {
            yield return new BlobBuilder(thumbFileName, "image/png", GetThumbBytes);
        }

        // This ends the iterator so that the local functions below are only called through the
        // builders.
        yield break;

        byte[] GetImageBytes()
        {
            using var stream = file.File.OpenRead();

            using var ms = new MemoryStream();
            stream.CopyTo(ms);

            return ms.ToArray();
        }

        byte[] GetThumbBytes()
        {
            using var stream = file.File.OpenRead();

            using var bitmap = Image.FromStream(stream);
            // The thumbnail is scaled to exactly 300 by 300 pixels, whatever the source aspect
            // ratio.
            using var image = bitmap.GetThumbnailImage(300, 300, ThumbnailCallback, 0);

            using var ms = new MemoryStream();

            image.Save(ms, ImageFormat.Png);
            ms.Position = 0;

            return ms.ToArray();
        }

        // The abort callback always returns false, so thumbnail generation is never cut short.
        bool ThumbnailCallback()
        {
            return false;
        }
    }
}
