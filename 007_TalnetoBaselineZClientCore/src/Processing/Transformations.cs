/*
 * Extension helpers that copy shared entity fields onto a domain item and turn float or double
 * vectors into Point3D values.
 */
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Domain.Base;
using Talneto.BaselineZ.Client.Infrastructure.Geometry;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Data.Geometry;

namespace Talneto.BaselineZ.Client.Core.Processing;

public static class Transformations
{
    public static void SetEntityData(this DomainItemBase item, EntityT entity)
    {
        item.Name = entity.Name;
        item.Color = entity.Color.ToColorModel();
        item.DomainType = entity.DomainType;
        item.Version = entity.Version;
    }

    /// <summary>
    /// A null vector yields Point3D.Empty rather than throwing, so callers can pass optional
    /// locations straight in.
    /// </summary>
    public static Point3D ToPoint3D(this float3T value) => value != null
        ? new Point3D(value.X, value.Y, value.Z)
        : Point3D.Empty;
    public static Point3D ToPoint3D(this double3T value) => value != null
        ? new Point3D(value.X, value.Y, value.Z)
        : Point3D.Empty;
}
