/*
 * Previews voxel volume payloads as SeismicModel through ModelPreviewBase, and also registers any
 * simplifier settings stored on the entity.
 */
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Core.Simplifiers.Seismic;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Data.Geometry;
using Talneto.BaselineZ.Data.Net;

namespace Talneto.BaselineZ.Client.Core.Processing.Preview;

internal class SeismicPreview(ISeismicVolumeSimplifierSettingsStorage settingsStorage, IJsonSerializer jsonSerializer)
    : ModelPreviewBase<VoxelVolumeT, SeismicModel>
{
    protected override T CreateModel<T>(EntityT entity)
    {
        var model = base.CreateModel<T>(entity);

        // If no settings can be read, the model is returned without an entry in the settings
        // storage.
        if (entity.TryReadSettings(jsonSerializer, out SeismicVolumeSimplifierSettings? settings))
        {
            settingsStorage.Add(model, settings);
        }

        return model;
    }
}
