using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Application.Models;

/// <summary>
/// An image of a core.
/// </summary>
public class CoreImageModel : ModelBase
{
}
