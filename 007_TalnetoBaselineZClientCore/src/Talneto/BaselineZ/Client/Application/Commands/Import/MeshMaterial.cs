using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.Application.Commands.Import;

/// <summary>
/// A material of a mesh file: its name, its texture file (HasTexture tells whether that file was
/// found) and its diffuse colour, if any.
/// </summary>
public sealed record MeshMaterial(string Name, string TexturePath, bool HasTexture, ColorModel? Color);
