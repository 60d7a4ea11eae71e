using Talneto.BaselineZ.Client.Application.UnitSystem;
using Talneto.BaselineZ.Client.Core.Simplifiers.Grid3D;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.Enums;
using Talneto.BaselineZ.Client.Infrastructure.Geometry;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.Application.Commands.Import;

/// <summary>
/// Imports a mesh file as an outcrop surface. Meshes holds, per material that validation found, the
/// colour and the texture file (null for none); Index is the 1-based axis order; units left null
/// use the display units; Rotation is in degrees.
/// </summary>
public sealed record ImportMeshFileCommand(string FileName) : ICommand
{
    public sealed record Mesh(string Name, ColorModel? Color, string? Texture);

    public required string Name { get; init; }

    public ColorModel Color { get; init; } = ColorModel.White;

    public SurfaceType SurfaceType { get; init; } = SurfaceType.OutcropSurface;

    public Index3D Index { get; init; } = new(1, 2, 3);

    public IReadOnlyList<Mesh> Meshes { get; init; } = [];

    public MaxTextureSize Compression { get; init; } = MaxTextureSize.Size2048;

    public IUnitInfo? DistanceUnit { get; init; }

    public IUnitInfo? DepthUnit { get; init; }

    public Point3D Scale { get; init; } = new(1, 1, 1);

    public Point3D Rotation { get; init; } = Point3D.Empty;

    public Point3D Origin { get; init; } = Point3D.Empty;
}
