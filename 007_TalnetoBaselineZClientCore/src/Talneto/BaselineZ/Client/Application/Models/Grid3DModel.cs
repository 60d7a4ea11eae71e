using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Application.Models;

/// <summary>
/// A 3D grid.
/// </summary>
public class Grid3DModel : ModelBase
{
}
