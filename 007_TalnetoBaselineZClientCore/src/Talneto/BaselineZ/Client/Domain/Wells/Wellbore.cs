using Talneto.BaselineZ.Client.Domain.Base;
using Talneto.BaselineZ.Client.Infrastructure.Geometry;

namespace Talneto.BaselineZ.Client.Domain.Wells;

/// <summary>
/// A wellbore: its wellhead, an optional tie-in station and its path.
/// </summary>
public sealed class Wellbore : DomainItemBase
{
    public Point3D Wellhead { get; set; }

    public WellboreStation? TieIn { get; set; }

    public BoreholeType BoreholeType { get; set; }

    public Borehole? Borehole { get; set; }
}
