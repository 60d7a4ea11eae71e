namespace Talneto.BaselineZ.Client.Application.Models;

/// <summary>
/// The image laid on a polyline set, by id, stretched over the depths ZMin to ZMax.
/// </summary>
public sealed record PolylineSetTexture(string TextureId, double ZMin, double ZMax);
