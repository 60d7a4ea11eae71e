/*
 * Passes size queries, for one named repository or in total, straight to the repository factory.
 */
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Queries;

namespace Talneto.BaselineZ.Client.Core.Queries;

internal sealed class RepositoryQuery : IRepositoryQuery
{
    private readonly IRepositoryFactory m_factory;

    public RepositoryQuery(IRepositoryFactory factory)
    {
        m_factory = factory;
    }

    public long GetSize(string repository)
    {
        return m_factory.GetRepoSize(repository);
    }

    public long GetTotalSize()
    {
        return m_factory.GetTotalSize();
    }
}
