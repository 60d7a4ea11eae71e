using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Application.Models;

/// <summary>
/// A 2D seismic line.
/// </summary>
public class SeismicLine2DModel : ModelBase
{
}
