using System;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Formats.Application.Seismic.Domain;

namespace Talneto.BaselineZ.Formats.Application.Seismic.Query;

/// <summary>
/// Resolves volumes for model queries.
/// </summary>
internal sealed class SegyVolumeResolver : IModelResolver
{
    private readonly ISeismicStore store;

    public SegyVolumeResolver(ISeismicStore store)
    {
        this.store = store;
    }

    /// <summary>
    /// This is the order value among model resolvers.
    /// </summary>
    public int Priority => 10;

    /// <summary>
    /// Types derived from SegyVolume are accepted as well.
    /// </summary>
    public bool CanResolve(Type type) => typeof(SegyVolume).IsAssignableFrom(type);

    /// <summary>
    /// The volume of that id in the store, or default when it is gone or not a <typeparamref name="T"/>.
    /// </summary>
    public Task<T> Get<T>(IIdentifiable id) => Task.FromResult(store.Find(id.Id) is T volume ? volume : default!);
}
