namespace Talneto.BaselineZ.Client.Application.UnitSystem;

/// <summary>
/// A kind of property (depth, porosity, density ...) with the units its values can be given in.
/// </summary>
public interface IPropertyTemplate
{
    string Id { get; }

    string Name { get; }

    /// <summary>
    /// The unit the active unit system shows this property in.
    /// </summary>
    IUnitInfo DisplayUnit { get; }

    /// <summary>
    /// The unit values of this property are stored in.
    /// </summary>
    IUnitInfo SiUnit { get; }

    IUnitInfo[] Units { get; }

    IUnitConverter GetConverter(IUnitInfo from, IUnitInfo to);

    /// <summary>
    /// Converts from the given unit (the display unit when null) to the SI unit.
    /// </summary>
    IUnitConverter GetSiConverter(IUnitInfo from = null) => GetConverter(from ?? DisplayUnit, SiUnit);

    /// <summary>
    /// Converts from the SI unit to the given unit (the display unit when null).
    /// </summary>
    IUnitConverter GetDisplayConverter(IUnitInfo to = null) => GetConverter(SiUnit, to ?? DisplayUnit);
}
