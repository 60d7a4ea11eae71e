using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Application.Models;

/// <summary>
/// A well design.
/// </summary>
public class WellDesignModel : ModelBase
{
}
