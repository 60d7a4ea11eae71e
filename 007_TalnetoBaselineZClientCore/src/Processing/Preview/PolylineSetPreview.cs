/*
 * Previews polyline sets as SurfaceModel with line geometry, and attaches a texture when the
 * entity's metadata names one.
 */
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Enums;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Data.Geometry.Unity;
using System.Globalization;

namespace Talneto.BaselineZ.Client.Core.Processing.Preview;

internal class PolylineSetPreview : ModelPreviewBase<PolylineSetT, SurfaceModel>
{
    private ITextureService m_textureService;

    public PolylineSetPreview(ITextureService textureService)
    {
        m_textureService = textureService;
    }
    
    protected override T CreateModel<T>(EntityT entity)
    {
        var result = base.CreateModel<T>(entity);

        // Other model types skip geometry and texture setup entirely.
        if (result is not SurfaceModel surface)
        {
            return result;
        }
        
        surface.SurfaceType = SurfaceTypeHelper.FromString(entity.DomainType);
        surface.SurfaceGeometry = SurfaceGeometry.Lines;
        
        // ZMin and ZMax are read only when TextureId is present. A missing or unparsable value
        // becomes 0: for example, "-1.5e3" gives -1500, while "1,5" fails to parse and gives 0.
        if (entity.TryGetMetadata("TextureId", out var textureId))
        {
            // double.TryParse uses the invariant culture, so the decimal separator does not
            // depend on the machine's settings.
            var xmin = entity.TryGetMetadata("ZMin", out var zminString) && double.TryParse(zminString, NumberStyles.Float, CultureInfo.InvariantCulture, out var xminDouble)
                ? xminDouble
                : 0;
            
            var xmax = entity.TryGetMetadata("ZMax", out var zmaxString) && double.TryParse(zmaxString, NumberStyles.Float, CultureInfo.InvariantCulture, out var xmaxDouble)
                ? xmaxDouble
                : 0;
            
            // The texture pairs the metadata TextureId with that range and is registered with the
            // texture service against this surface.
            m_textureService.SetTexture(surface, new PolylineSetTexture(textureId, xmin, xmax));
        }

        return result;
    }
}
