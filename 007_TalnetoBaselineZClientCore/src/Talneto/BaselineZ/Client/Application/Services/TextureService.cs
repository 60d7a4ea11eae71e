/*
 * Keeps one texture per surface id in a single concurrent dictionary that both texture kinds
 * share, so setting a trimesh texture replaces a polyline-set texture held for the same surface.
 */
using System.Collections.Concurrent;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Application.Services;

/// <summary>
/// Holds the textures by surface id.
/// </summary>
internal sealed class TextureService : ITextureService
{
    /// <summary>
    /// Keyed by the surface's Id alone; the values are TrimeshTexture or PolylineSetTexture
    /// objects.
    /// </summary>
    private readonly ConcurrentDictionary<string, object> m_textures = new();

    public void SetTexture(IIdentifiable surface, TrimeshTexture? texture) => Set(surface, texture);

    public void SetTexture(IIdentifiable surface, PolylineSetTexture? texture) => Set(surface, texture);

    public TrimeshTexture? GetTrimeshTexture(IIdentifiable surface) => Get<TrimeshTexture>(surface);

    public PolylineSetTexture? GetPolylineSetTexture(IIdentifiable surface) => Get<PolylineSetTexture>(surface);

    private void Set(IIdentifiable surface, object? texture)
    {
        // Null removes the entry, and removing an id that is absent is no error.
        if (texture is null)
            m_textures.TryRemove(surface.Id, out _);
        else
            m_textures[surface.Id] = texture;
    }

    /// <summary>
    /// A stored texture of the other kind gives null rather than an exception.
    /// </summary>
    private T? Get<T>(IIdentifiable surface) where T : class =>
        m_textures.TryGetValue(surface.Id, out var texture) ? texture as T : null;
}
