/*
 * Maps the volumes in an injected seismic store to SeismicModel instances for model queries. All
 * lists the stored volumes, Resolve looks one up by the reference's id, and ToModel copies the
 * volume's id and name into a new model.
 */
using System.Collections.Generic;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Formats.Application.Seismic.Domain;
using Talneto.BaselineZ.Formats.Application.Seismic.Services;

namespace Talneto.BaselineZ.Formats.Application.Seismic.Query;

/// <summary>
/// Resolves a volume's identity to a <see cref="SeismicModel"/>.
/// </summary>
internal sealed class SegyVolumeQueryPart : ModelQueryPartBase<SegyVolume, SeismicModel>
{
    private readonly ISeismicStore store;

    public SegyVolumeQueryPart(ISeismicStore store)
    {
        this.store = store;
    }

    protected override IEnumerable<SegyVolume> All(IModelQueryContext context) => store.Volumes;

    protected override SegyVolume? Resolve(IIdentifiable @ref, IModelQueryContext context) => store.Find(@ref.Id);

    /// <summary>
    /// Parent is the query's own parent when the params are a ChildsOfQueryParams holding a model
    /// parent; otherwise it is the solution model fetched by SegySolutionSource.RootId.
    /// </summary>
    protected override SeismicModel ToModel(SegyVolume source, IModelQueryContext context) => new()
    {
        Id = source.Id,
        Name = source.Name,
        Parent = context.Params is ChildsOfQueryParams { Parent: IModelBase parent }
            ? parent
            : context.Query.Get<SolutionModel>(new ModelId<SolutionModel>(SegySolutionSource.RootId), null)
    };
}
