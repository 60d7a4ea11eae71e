using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Application.Models;

/// <summary>
/// A folder of models.
/// </summary>
public class CollectionModel : ModelBase
{
    /// <summary>
    /// The name of the folder's own icon, where it has one.
    /// </summary>
    public string? IconName { get; set; }
}
