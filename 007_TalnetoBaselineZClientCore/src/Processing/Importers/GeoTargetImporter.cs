/*
 * Builds a GeoTarget domain model from an imported entity record and its target payload. It copies
 * the id and shared entity data, then the location, a shape kind and a shape-specific geometry.
 * TransformData is the override the EntityImporter base calls. The shape kind and the geometry are
 * read from the same shape union by two separate switches, so they are chosen independently.
 */
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Client.Domain.Targets;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Data.Geometry.Unity;
using GeoTarget = Talneto.BaselineZ.Client.Domain.Targets.GeoTarget;

namespace Talneto.BaselineZ.Client.Core.Processing.Importers;

internal sealed class GeoTargetImporter : EntityImporter<GeoTarget, GeoTargetT>
{
    protected override GeoTarget TransformData(EntityT entity, GeoTargetT data, IImportContext context)
    {
        var model = new GeoTarget
        {
            Id = entity.Id
        };

        model.SetEntityData(entity);

        model.Location = data.Location.ToPoint3D();
        // The kind comes from the union's Type tag, and a missing Shape, a missing Geometry or any
        // unlisted tag falls back to Point.
        model.Shape = data.Shape?.Geometry?.Type switch
        {
            ShapeType.Circular => GeoTargetShape.Circular,
            ShapeType.Rectangular => GeoTargetShape.Rectangular,
            ShapeType.Elliptical => GeoTargetShape.Elliptical,
            ShapeType.Radial => GeoTargetShape.Radial,
            ShapeType.Irregular => GeoTargetShape.Irregular,
            ShapeType.Rays => GeoTargetShape.Rays,
            ShapeType.Inclined => GeoTargetShape.Inclined,
            _ => GeoTargetShape.Point
        };
        
        // This switch matches the runtime class of the payload, not the tag. Only four payload
        // classes get their own geometry, and any other value, including null, yields an empty
        // point geometry whatever kind was set above.
        model.Geometry = data.Shape?.Geometry?.Value switch
        {
            CircularT value => new GeoTargetCircularGeometry
            {
                DipAngle = value.DipAngle,
                DipAzimuth = value.DipAzimuth,
                Radius = value.Radius,
                Thickness = value.Thickness,
            },
            RectangularT value => new GeoTargetRectangularGeometry
            {
                DipAngle = value.DipAngle,
                DipAzimuth = value.DipAzimuth,
                HalfLength = value.HalfLength,
                HalfWidth = value.HalfWidth,
                Rotation = value.Rotation,
                Thickness = value.Thickness,
            },
            EllipticalT value => new GeoTargetEllipticalGeometry
            {
                Thickness = value.Thickness,
                DipAngle = value.DipAngle,
                DipAzimuth = value.DipAzimuth,
                Rotation = value.Rotation,
                SemiMajor = value.SemiMajor,
                SemiMinor = value.SemiMinor,
            },
            IrregularT value => new GeoTargetIrregularGeometry
            {
                DipAzimuth = value.DipAzimuth,
                DipAngle = value.DipAngle,
                Rotation = value.Rotation,
                Points = value.Points.Select(x => new Infrastructure.Geometry.Point2D(x.X, x.Y)).ToArray()
            },
            _ => new GeoTargetPointGeometry()
        };

        return model;
    }
}
