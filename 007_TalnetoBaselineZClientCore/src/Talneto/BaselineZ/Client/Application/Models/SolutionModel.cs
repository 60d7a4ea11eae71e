using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Data.Domain;

namespace Talneto.BaselineZ.Client.Application.Models;

/// <summary>
/// The root of one solution's models.
/// </summary>
public class SolutionModel : ModelBase
{
    public SolutionSource Source { get; set; }

    public CrsT? Crs { get; set; }
}
