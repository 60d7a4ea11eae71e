using System.Numerics;
using Talneto.BaselineZ.Client.Core.Simplifiers.Grid3D;

namespace Talneto.BaselineZ.Client.Application.Commands.Import;

/// <summary>
/// What validation found in a mesh file: its format, the proposed axis order (1-based) and mirror,
/// and the materials that its meshes use.
/// </summary>
public sealed record ValidateMeshFileResult(
    string File,
    string FormatName,
    Index3D Index,
    Vector3 Mirror,
    List<MeshMaterial> Materials);
