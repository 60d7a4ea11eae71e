/*
 * Converts an imported well design record into a client WellDesign, setting the entity id, shared
 * entity data and the id of the wellbore it belongs to.
 */
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Client.Domain.Wells;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Data.Geometry.Unity;
using Talneto.BaselineZ.Client.Infrastructure;
using WellDesign = Talneto.BaselineZ.Client.Domain.Wells.WellDesign;
using WellDesignTarget = Talneto.BaselineZ.Client.Domain.Wells.WellDesignTarget;

namespace Talneto.BaselineZ.Client.Core.Processing.Importers;
internal sealed class WellDesignImporter : EntityImporter<WellDesign, WellDesignT>
{
    protected override WellDesign TransformData(EntityT entity, WellDesignT data, IImportContext context)
    {
        WellDesign design = new()
        {
            Id = entity.Id,
        };

        Transformations.SetEntityData(design, entity);

        design.WellboreId = data.WellboreId;
        // Each record target becomes one WellDesignTarget in a list of the same order, copying
        // name, azimuth, inclination and dogleg severity and converting the location with
        // ToPoint3D.
        design.Targets = data.Targets.Select(x => new WellDesignTarget
        {
            Name = x.Name,
            Azimuth = x.Azimuth,
            Inclination = x.Inclination,
            DogLegSeverity = x.DogLegSeverity,
            Location = x.Location.ToPoint3D()
        })
            .ToList();

        return design;
    }
}
