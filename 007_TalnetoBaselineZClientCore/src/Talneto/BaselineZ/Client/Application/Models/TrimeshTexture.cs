namespace Talneto.BaselineZ.Client.Application.Models;

/// <summary>
/// The image laid on a triangle mesh, by id.
/// </summary>
public sealed record TrimeshTexture(string TextureId);
