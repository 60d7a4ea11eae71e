/*
 * Reports depth ranges for wellbore models by reading the matching wellbore from the repository.
 */
namespace Talneto.BaselineZ.Cores.Application.Services;

using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Geometry;

internal sealed class DummyWellboreDepthQuery : IDepthQuery
{
    public DummyWellboreDepthQuery(CoresRepository repository)
    {
        m_repository = repository;
    }

    public bool CanHandle(Type type)
    {
        return typeof(WellboreModel).IsAssignableFrom(type);
    }

    public Size2D GetDepth(IIdentifiable item)
    {
        // If no wellbore has this Id, the method returns Size2D.Empty instead of failing.
        var wellbore = m_repository.Wellbores.FirstOrDefault(x => x.Id == item.Id);

        if (wellbore is null)
        {
            return Size2D.Empty;
        }

        // Pairs the wellbore location's Z with its Depth; for example, Z 120 and Depth 3000 give
        // Size2D(120, 3000).
        return new Size2D(wellbore.Location.Z, wellbore.Depth);
    }

    private readonly CoresRepository m_repository;
}
