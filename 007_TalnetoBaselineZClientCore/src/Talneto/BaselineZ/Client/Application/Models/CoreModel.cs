using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Application.Models;

/// <summary>
/// A core, tied to the wellbore it was taken from.
/// </summary>
public class CoreModel : ModelBase
{
    public IIdentifiable<WellboreModel>? Wellbore { get; set; }
}
