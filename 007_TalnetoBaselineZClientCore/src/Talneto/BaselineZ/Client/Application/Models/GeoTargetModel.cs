using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Application.Models;

/// <summary>
/// A geological target.
/// </summary>
public class GeoTargetModel : ModelBase
{
}
