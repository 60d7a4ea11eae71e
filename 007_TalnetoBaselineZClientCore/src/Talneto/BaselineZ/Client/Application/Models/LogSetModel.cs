using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Application.Models;

/// <summary>
/// A set of well logs.
/// </summary>
public class LogSetModel : ModelBase
{
}
