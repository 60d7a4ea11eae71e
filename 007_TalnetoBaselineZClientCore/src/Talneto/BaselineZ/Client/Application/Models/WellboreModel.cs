using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Application.Models;

/// <summary>
/// A wellbore.
/// </summary>
public class WellboreModel : ModelBase
{
}
