using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Application.Models;

/// <summary>
/// A property or log.
/// </summary>
public class PropertyModel : ModelBase
{
}
