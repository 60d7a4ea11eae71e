using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Application.Models;

/// <summary>
/// A set of cores.
/// </summary>
public class CoreSetModel : ModelBase
{
}
