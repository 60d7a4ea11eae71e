/*
 * Previews pillar grids as Grid3DModel. When the entity carries simplifier settings, they are
 * registered against the new model.
 */
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Core.Simplifiers.Grid3D;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Data.Geometry.Unity;
using Talneto.BaselineZ.Data.Net;

namespace Talneto.BaselineZ.Client.Core.Processing.Preview;

internal class Grid3DPreview : ModelPreviewBase<PillarGridT, Grid3DModel>
{
    private readonly IGrid3DSimplifierSettingsStorage m_settingsStorage;
    private readonly IJsonSerializer m_jsonSerializer;

    public Grid3DPreview(
        IGrid3DSimplifierSettingsStorage settingsStorage,
        IJsonSerializer jsonSerializer)
    {
        m_settingsStorage = settingsStorage;
        m_jsonSerializer = jsonSerializer;
    }
    
    protected override T CreateModel<T>(EntityT entity)
    {
        var result = base.CreateModel<T>(entity);
        // Settings are stored only when they can be read from the entity; otherwise the model is
        // returned with nothing registered. The cast requires the created model to implement
        // IIdentifiable.
        if (entity.TryReadSettings<Grid3DSimplifierSettings>(m_jsonSerializer, out var settings))
        {
            m_settingsStorage.Add((IIdentifiable)result, settings);
        }
        
        return result;
    }
}
