using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Application.Models;

/// <summary>
/// A seismic volume.
/// </summary>
public class SeismicModel : ModelBase
{
}
