namespace Talneto.BaselineZ.Client.Application.UnitSystem;

/// <summary>
/// A unit of a property template.
/// </summary>
public interface IUnitInfo
{
    /// <summary>
    /// The unit's name, such as "Foot".
    /// </summary>
    string Name { get; }

    /// <summary>
    /// The unit's abbreviation, such as "ft".
    /// </summary>
    string Symbol { get; }
}
