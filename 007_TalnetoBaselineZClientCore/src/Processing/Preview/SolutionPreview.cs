/*
 * Previews solution entities as a SolutionModel. It classifies the source from keywords in the
 * domain type and loads the coordinate reference system from the folder. CanHandle and LoadModels
 * share GetSource, so only entities with a recognised, non-private source reach LoadModels.
 */
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Queries;
using Talneto.BaselineZ.Client.Core.Simplifiers;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Data;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Data.Net;

namespace Talneto.BaselineZ.Client.Core.Processing.Preview;

internal class SolutionPreview(ISimplifierSettingsService settings, IJsonSerializer jsonSerializer)
    : IModelPreview
{
    public DataTypeMapping Mapping => null!;

    public bool CanHandle(EntityT entity, IRepositoryTree folder)
    {
        return GetSource(entity) != SolutionSource.Private;
    }

    public async Task<IEnumerable<IModelBase>> LoadModels(EntityT entity, IRepositoryTree folder)
    {
        var model = new SolutionModel
        {
            Id = entity.Id,
            Name = entity.Name,
            Source = GetSource(entity),
            Crs = await GetCrs(folder)
        };

        // Readable well simplifier settings replace the shared service's settings, so the most
        // recently loaded solution wins. Without them, the earlier settings remain.
        if (entity.TryReadSettings(jsonSerializer, out WellSimplifierSettings? settingsItem))
        {
            settings.Settings = settingsItem;
        }

        return [model];
    }

    private static async Task<CrsT?> GetCrs(IRepositoryTree folder)
    {
        // The default mapping for CrsT supplies both the content type used to find the blob and
        // the deserializer that decodes it. If no matching blob exists, Crs is null.
        var mapping = DataMapping.Default[typeof(CrsT)];
        var blob = folder.FindFirst(mapping.ContentType);

        if (blob is not null)
        {
            var data = await blob.ReadBytesAsync();
            return (CrsT)mapping.Deserializer(data);
        }

        return null;
    }

    private static SolutionSource GetSource(EntityT entity)
    {
        // The checks run in order and the first keyword found wins, so "petrel-resqml" maps to
        // Petrel. A type with no keyword is Private, which CanHandle rejects.
        var type = entity.DomainType.ToLowerInvariant();

        if (type.Contains("jewelsuite"))
            return SolutionSource.JewelSuite;

        if (type.Contains("petrel"))
            return SolutionSource.Petrel;

        if (type.Contains("resqml"))
            return SolutionSource.Resqml;

        if (type.Contains("navita"))
            return SolutionSource.Navita;

        if (type.Contains("cores"))
            return SolutionSource.Cores;

        if (type.Contains("modelled-items"))
            return SolutionSource.ModelledItem;

        return SolutionSource.Private;
    }
}
