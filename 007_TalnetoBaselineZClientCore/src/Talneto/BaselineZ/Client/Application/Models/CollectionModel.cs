using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Application.Models;

/// <summary>
/// A folder of models.
/// </summary>
public class CollectionModel : ModelBase
{
}
