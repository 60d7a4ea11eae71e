namespace Talneto.BaselineZ.Client.Application.UnitSystem;

/// <summary>
/// Converts values from one unit of a property template to another.
/// </summary>
public interface IUnitConverter
{
    double Convert(double value);

    /// <summary>
    /// The converted value followed by the target unit's symbol.
    /// </summary>
    string ToString(double value);
}
