/*
 * Builds a client-side information point from an imported entity and its data record. The record's
 * type union picks the wellbore or generic subtype. Shared entity data, the category and the text
 * are then applied. Blobs from a files subtree of the import context are attached as file entries
 * marked as in the cloud.
 */
using Talneto.BaselineZ.Client.Core.Repository;
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Client.Domain.InformationPoints;
using Talneto.BaselineZ.Client.Infrastructure;
using Talneto.BaselineZ.Client.Infrastructure.Geometry;
using Talneto.BaselineZ.Client.Infrastructure.IO;
using Talneto.BaselineZ.Data.Domain;
using InformationPoint = Talneto.BaselineZ.Client.Domain.InformationPoints.InformationPoint;
using WellboreInformationPoint = Talneto.BaselineZ.Client.Domain.InformationPoints.WellboreInformationPoint;
using GenericInformationPoint = Talneto.BaselineZ.Client.Domain.InformationPoints.GenericInformationPoint;

namespace Talneto.BaselineZ.Client.Core.Processing.Importers;
internal sealed class InformationPointImporter : EntityImporter<InformationPoint, InformationPointT>
{
    protected override InformationPoint TransformData(EntityT entity, InformationPointT data, IImportContext context)
    {
        InformationPointTarget target = new(data.Target, data.TargetName);

        // Any type value other than the two handled record kinds throws NotSupportedException, so
        // the import of that entity fails.
        InformationPoint info = data.Type.Value switch
        {
            WellboreInformationPointT wellboreInfo => new WellboreInformationPoint
            {
                Id = entity.Id,
                Target = target,
                Angle = wellboreInfo.Angle,
                MD = wellboreInfo.Md
            },
            GenericInformationPointT genericInfo => new GenericInformationPoint
            {
                Id = entity.Id,
                Target = target,
                Location = new(genericInfo.X, genericInfo.Y, genericInfo.Z)
            },
            _ => throw new NotSupportedException()
        };

        Transformations.SetEntityData(info, entity);
        info.Category = data.Category;
        info.Text = data.Text;

        // Only direct child trees named files, in any letter case, are searched, and blobs whose
        // names end in _thumb.png are skipped, so a.png is attached while a_thumb.png is not.
        foreach (IRepositoryBlob file in context.Tree.Children.OfType<IRepositoryTree>()
            .Where(x => string.Equals("files", x.Name, StringComparison.OrdinalIgnoreCase))
            .SelectMany(x => x.Children.OfType<IRepositoryBlob>())
            .Where(x => !x.Name.EndsWith("_thumb.png", StringComparison.OrdinalIgnoreCase)))
        {
            info.Files.Add(ToFileInfo(file));
        }

        return info;
    }

    private static InformationPointFile ToFileInfo(IRepositoryBlob file)
    {
        // Each file wraps the blob as a repository file and is flagged InCloud.
        return new(new RepositoryFile(file))
        {
            InCloud = true
        };
    }
}
