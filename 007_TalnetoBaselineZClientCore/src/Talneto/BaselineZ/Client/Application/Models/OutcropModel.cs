using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Enums;

namespace Talneto.BaselineZ.Client.Application.Models;

/// <summary>
/// An outcrop mesh and its geological type.
/// </summary>
public class OutcropModel : ModelBase
{
    public SurfaceType SurfaceType { get; set; }
}
