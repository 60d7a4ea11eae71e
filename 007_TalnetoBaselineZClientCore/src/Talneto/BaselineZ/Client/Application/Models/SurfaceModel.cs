using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Enums;

namespace Talneto.BaselineZ.Client.Application.Models;

/// <summary>
/// A surface: its geological type and how it is stored.
/// </summary>
public class SurfaceModel : ModelBase
{
    public SurfaceType SurfaceType { get; set; }

    public SurfaceGeometry SurfaceGeometry { get; set; }
}
