// Own code of this project: the quantity InverseTemperature that the unit systems and mappers of this part list.
// It converts through its base unit, PerKelvin.
using System;
using System.Collections.Generic;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    /// Per temperature difference, such as a thermal expansion coefficient.
    /// </summary>
    public readonly struct InverseTemperature : IQuantity<InverseTemperatureUnit>
    {
        /// <summary>
        /// Factors give each unit's size in PerKelvin. A kelvin spans 1.8 degrees Fahrenheit, so 1
        /// PerDegreeFahrenheit is 1.8 PerKelvin. Rankine shares the Fahrenheit degree size and
        /// Celsius the kelvin size, so those pairs share factors. Because the quantity is per
        /// temperature difference, scale offsets play no part and plain factors suffice. Example:
        /// 6.5 OneMillionthPerDegreeFahrenheit is 6.5 × 1.8e-6 = 1.17e-5 PerKelvin, or 11.7
        /// OneMillionthPerKelvin.
        /// </summary>
        private static readonly UnitConversions<InverseTemperatureUnit> s_conversions = new UnitConversions<InverseTemperatureUnit>(new Dictionary<InverseTemperatureUnit, UnitConversion>
        {
            { InverseTemperatureUnit.OneMillionthPerDegreeCelsius, UnitConversion.Factor(1e-6) },
            { InverseTemperatureUnit.OneMillionthPerDegreeFahrenheit, UnitConversion.Factor(1.8e-6) },
            { InverseTemperatureUnit.OneMillionthPerDegreeRankine, UnitConversion.Factor(1.8e-6) },
            { InverseTemperatureUnit.OneMillionthPerKelvin, UnitConversion.Factor(1e-6) },
            { InverseTemperatureUnit.OneThousandthPerDegreeCelsius, UnitConversion.Factor(1e-3) },
            { InverseTemperatureUnit.OneThousandthPerDegreeFahrenheit, UnitConversion.Factor(1.8e-3) },
            { InverseTemperatureUnit.OneThousandthPerDegreeRankine, UnitConversion.Factor(1.8e-3) },
            { InverseTemperatureUnit.OneThousandthPerKelvin, UnitConversion.Factor(1e-3) },
            { InverseTemperatureUnit.PerDegreeCelsius, UnitConversion.Factor(1) },
            { InverseTemperatureUnit.PerDegreeFahrenheit, UnitConversion.Factor(1.8) },
            { InverseTemperatureUnit.PerDegreeRankine, UnitConversion.Factor(1.8) },
            { InverseTemperatureUnit.PerKelvin, UnitConversion.Factor(1) },
        });

        /// <summary>
        /// The number keeps the unit it was given in. EnsureValid is applied first, and it is also
        /// applied on the From and ToUnit paths.
        /// </summary>
        public InverseTemperature(double value, InverseTemperatureUnit unit)
        {
            Value = s_conversions.EnsureValid(value, unit);
            Unit = unit;
        }

        /// <summary>
        /// PerKelvin is the unit whose factor is 1 in the table above, and Info names it as well.
        /// </summary>
        public static InverseTemperatureUnit BaseUnit => InverseTemperatureUnit.PerKelvin;

        /// <summary>
        /// This initializer must stay below s_conversions, because static initializers run in order
        /// and the zero value constructed here calls EnsureValid. Only the temperature exponent is
        /// set, at -1, the inverse of a kelvin.
        /// </summary>
        public static QuantityInfo<InverseTemperatureUnit> Info { get; } = new QuantityInfo<InverseTemperatureUnit>(nameof(InverseTemperature),
            s_conversions.UnitInfos, InverseTemperatureUnit.PerKelvin, new InverseTemperature(0, InverseTemperatureUnit.PerKelvin), new BaseDimensions(0, 0, 0, 0, -1, 0, 0));

        /// <summary>
        /// The QuantityValue is cast to double before construction.
        /// </summary>
        public static InverseTemperature From(QuantityValue value, InverseTemperatureUnit unit) => new InverseTemperature((double)value, unit);

        public double Value { get; }
        public InverseTemperatureUnit Unit { get; }
        public BaseDimensions Dimensions => Info.BaseDimensions;
        public QuantityInfo<InverseTemperatureUnit> QuantityInfo => Info;

        QuantityValue IQuantity.Value => Value;
        Enum IQuantity.Unit => Unit;
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        /// Example: 3 PerDegreeCelsius converts to 3 PerKelvin, since both factors are 1, but 3
        /// PerDegreeFahrenheit is 3 × 1.8 = 5.4 PerKelvin.
        /// </summary>
        public double As(InverseTemperatureUnit unit) => s_conversions.Convert(Value, Unit, unit);
        /// <summary>
        /// ToUnit returns a new struct with the converted number, validated again by the
        /// constructor.
        /// </summary>
        public InverseTemperature ToUnit(InverseTemperatureUnit unit) => new InverseTemperature(As(unit), unit);

        /// <summary>
        /// Typed casts the untyped Enum to an InverseTemperatureUnit, so both entry points share
        /// the typed As.
        /// </summary>
        double IQuantity.As(Enum unit) => As(s_conversions.Typed(unit));
        double IQuantity.As(UnitSystem unitSystem) => As(s_conversions.UnitFor(unitSystem));
        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(s_conversions.Typed(unit));
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        IQuantity<InverseTemperatureUnit> IQuantity<InverseTemperatureUnit>.ToUnit(InverseTemperatureUnit unit) => ToUnit(unit);
        IQuantity<InverseTemperatureUnit> IQuantity<InverseTemperatureUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        /// <summary>
        /// Tolerance comparison lives only behind IQuantity. The struct's own Equals is the default
        /// value-type one, so 1 PerKelvin and 1 PerDegreeCelsius compare unequal there, since their
        /// units differ.
        /// </summary>
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        /// A null format turns into "g" in the three-argument overload.
        /// </summary>
        public override string ToString() => ToString(null, null);
        public string ToString(IFormatProvider provider) => ToString(null, provider);
        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format ?? "g", provider);
    }
}
