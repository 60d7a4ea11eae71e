using Talneto.BaselineZ.Client.Domain.Base;

namespace Talneto.BaselineZ.Client.Domain.Wells;

/// <summary>
/// A planned well, tied to its wellbore by id, through its targets in order.
/// </summary>
public sealed class WellDesign : DomainItemBase
{
    public string? WellboreId { get; set; }

    public List<WellDesignTarget> Targets { get; set; } = new();
}
