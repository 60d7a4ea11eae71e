/*
 * Previews triangle-mesh payloads as SurfaceModel through ModelPreviewBase. It marks each surface
 * as explicit and derives its surface type from the domain type string. It also registers optional
 * simplifier settings and a texture taken from entity metadata.
 */
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Core.Simplifiers.Surface;
using Talneto.BaselineZ.Client.Infrastructure.Enums;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Data.Geometry.Unity;
using Talneto.BaselineZ.Data.Net;

namespace Talneto.BaselineZ.Client.Core.Processing.Preview;

internal class TrimeshPreview(
    ISurfaceSimplifierSettingsStorage settingsStorage,
    ITextureService textureService,
    IJsonSerializer jsonSerializer)
    : ModelPreviewBase<TrimeshT, SurfaceModel>
{
    protected override T CreateModel<T>(EntityT entity)
    {
        var model = base.CreateModel<T>(entity);

        // These extras apply only when the created model is a SurfaceModel. Any other T is
        // returned as the base created it.
        if (model is SurfaceModel surfaceModel)
        {
            surfaceModel.SurfaceType = SurfaceTypeHelper.FromString(entity.DomainType);
            surfaceModel.SurfaceGeometry = SurfaceGeometry.Explicit;

            if (entity.TryReadSettings(jsonSerializer, out SurfaceSimplifierSettings? settings))
            {
                settingsStorage.Add(model, settings);
            }

            // A texture is set only when the entity's metadata holds a "TextureId" entry.
            if (entity.TryGetMetadata("TextureId", out var textureId))
            {
                textureService.SetTexture(model, new TrimeshTexture(textureId));
            }
        }

        return model;
    }
}
