using Talneto.BaselineZ.Client.Application.Client;

namespace Talneto.BaselineZ.Client.Application.Queries;

/// <summary>
/// Lists the servers the client can connect to.
/// </summary>
public interface IDiscoveryQuery
{
    Task<IEnumerable<BaselineZServer>> GetServersAsync();
}
