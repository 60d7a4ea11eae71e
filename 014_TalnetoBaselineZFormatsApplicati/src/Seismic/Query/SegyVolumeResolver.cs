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
}
