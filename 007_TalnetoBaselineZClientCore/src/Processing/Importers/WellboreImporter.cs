/*
 * Converts an imported wellbore record into a client Wellbore. After the entity id and shared
 * entity data are set, the wellhead and the optional tie-in station are converted. The record's
 * borehole union is then read twice: once to set the borehole type from its kind, and once to
 * build the matching borehole with its stations.
 */
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Client.Domain.Wells;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Data.Geometry.Unity;
using Talneto.BaselineZ.Client.Infrastructure;
using Borehole = Talneto.BaselineZ.Client.Domain.Wells.Borehole;
using BoreholeKind = Talneto.BaselineZ.Data.Geometry.Unity.Borehole;
using Wellbore = Talneto.BaselineZ.Client.Domain.Wells.Wellbore;
using XyzBorehole = Talneto.BaselineZ.Client.Domain.Wells.XyzBorehole;

namespace Talneto.BaselineZ.Client.Core.Processing.Importers;
internal sealed class WellboreImporter : EntityImporter<Wellbore, WellboreT>
{
    protected override Wellbore TransformData(EntityT entity, WellboreT data, IImportContext context)
    {
        Wellbore well = new()
        {
            Id = entity.Id,
        };

        Transformations.SetEntityData(well, entity);

        well.Wellhead = data.Wellhead.ToPoint3D();
        // A missing tie-in stays null rather than becoming a default station.
        well.TieIn = data.TieIn == null ? null : ToWellboreStation(data.TieIn);
        // A kind other than Mds or Xyz leaves the type at the enum's default value.
        well.BoreholeType = data.Borehole.Type switch
        {
            BoreholeKind.Mds => BoreholeType.MdBorehole,
            BoreholeKind.Xyz => BoreholeType.XyzBorehole,
            _ => default
        };
        well.Borehole = GetBorehole(data.Borehole);

        return well;
    }

    private static Borehole? GetBorehole(BoreholeUnion data)
    {
        // XYZ stations are bare positions, while MD stations carry azimuth, inclination and
        // measured depth; any other union value gives no borehole.
        return data.Value switch
        {
            XyzBoreholeT info => new XyzBorehole
            {
                Stations = info.Stations.Select(x => (x.ToPoint3D())).ToList()
            },
            MDBoreholeT info => new MdBorehole
            {
                Stations = info.Stations.Select(ToWellboreStation).ToList()
            },
            _ => null
        };
    }

    private static WellboreStation ToWellboreStation(StationT station)
    {
        return new WellboreStation
        {
            Azimuth = station.Azimuth,
            Inclination = station.Inclination,
            MD = station.Md,
            Location = station.Location.ToPoint3D()
        };
    }
}
