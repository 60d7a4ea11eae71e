using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Application.Models;

/// <summary>
/// An information point; TargetId is the id of the model it is attached to.
/// </summary>
public class InformationPointModel : ModelBase
{
    public string? TargetId { get; set; }
}
