using System.Globalization;
using Talneto.BaselineZ.Utils.UnitSystems;
using UnitsNet;

namespace Talneto.BaselineZ.Client.Application.UnitSystem;

/// <summary>
/// Converts between two units of one quantity through UnitsNet: the petroleum quantities of
/// Talneto.BaselineZ.Utils.UnitSystems first, then UnitsNet's own.
/// </summary>
internal sealed class TemplateUnitConverter(TemplateUnit from, TemplateUnit to) : IUnitConverter
{
    public double Convert(double value)
    {
        if (from.Unit == null || to.Unit == null || from.Unit.Equals(to.Unit))
            return value;

        var quantity = PetroleumEngineeringQuantities.TryFrom(value, from.Unit, out var petroleum)
            ? petroleum
            : Quantity.From(value, from.Unit);
        return quantity.As(to.Unit);
    }

    public string ToString(double value)
    {
        var text = Convert(value).ToString("0.##", CultureInfo.CurrentCulture);
        return string.IsNullOrEmpty(to.Symbol) ? text : text + " " + to.Symbol;
    }
}
