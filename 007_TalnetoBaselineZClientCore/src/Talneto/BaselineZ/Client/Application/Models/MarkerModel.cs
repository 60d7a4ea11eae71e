using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Application.Models;

/// <summary>
/// A set of well markers.
/// </summary>
public class MarkerModel : ModelBase
{
}
