using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Application.Services;

/// <summary>
/// Keeps the texture chosen for each surface; null clears it.
/// </summary>
public interface ITextureService
{
    void SetTexture(IIdentifiable surface, TrimeshTexture? texture);

    void SetTexture(IIdentifiable surface, PolylineSetTexture? texture);

    TrimeshTexture? GetTrimeshTexture(IIdentifiable surface);

    PolylineSetTexture? GetPolylineSetTexture(IIdentifiable surface);
}
