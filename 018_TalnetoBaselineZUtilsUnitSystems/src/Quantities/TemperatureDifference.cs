// Own code of this project: the quantity TemperatureDifference that the unit systems and mappers of this part list.
// It converts through its base unit, Kelvin.
using System;
using System.Collections.Generic;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    /// Difference between two temperatures.
    /// </summary>
    public readonly struct TemperatureDifference : IQuantity<TemperatureDifferenceUnit>
    {
        /// <summary>
        /// Pure factors with no offsets fit differences: a step of one degree Fahrenheit or Rankine
        /// is 5/9 K, and a step of one degree Celsius is 1 K, so 18 DeltaDegreeFahrenheit becomes
        /// 10 Kelvin. With no offset, a value of 32 in DeltaDegreeFahrenheit converts to about
        /// 17.78 K, as a difference and not as a freezing point.
        /// </summary>
        private static readonly UnitConversions<TemperatureDifferenceUnit> s_conversions = new UnitConversions<TemperatureDifferenceUnit>(new Dictionary<TemperatureDifferenceUnit, UnitConversion>
        {
            { TemperatureDifferenceUnit.DegreeRankine, UnitConversion.Factor(5.0 / 9) },
            { TemperatureDifferenceUnit.DeltaDegreeCelsius, UnitConversion.Factor(1) },
            { TemperatureDifferenceUnit.DeltaDegreeFahrenheit, UnitConversion.Factor(5.0 / 9) },
            { TemperatureDifferenceUnit.Kelvin, UnitConversion.Factor(1) },
        });

        public TemperatureDifference(double value, TemperatureDifferenceUnit unit)
        {
            Value = s_conversions.EnsureValid(value, unit);
            // Unit is stored as passed, so DegreeRankine and DeltaDegreeFahrenheit remain separate
            // units on an instance even though they share one factor.
            Unit = unit;
        }

        public static TemperatureDifferenceUnit BaseUnit => TemperatureDifferenceUnit.Kelvin;

        /// <summary>
        /// The only nonzero dimension is temperature, to the power 1, matching a kelvin. Building
        /// the zero instance here runs the constructor and so needs s_conversions, which is
        /// declared above.
        /// </summary>
        public static QuantityInfo<TemperatureDifferenceUnit> Info { get; } = new QuantityInfo<TemperatureDifferenceUnit>(nameof(TemperatureDifference),
            s_conversions.UnitInfos, TemperatureDifferenceUnit.Kelvin, new TemperatureDifference(0, TemperatureDifferenceUnit.Kelvin), new BaseDimensions(0, 0, 0, 0, 1, 0, 0));

        public static TemperatureDifference From(QuantityValue value, TemperatureDifferenceUnit unit) => new TemperatureDifference((double)value, unit);

        public double Value { get; }
        public TemperatureDifferenceUnit Unit { get; }
        public BaseDimensions Dimensions => Info.BaseDimensions;
        public QuantityInfo<TemperatureDifferenceUnit> QuantityInfo => Info;

        QuantityValue IQuantity.Value => Value;
        Enum IQuantity.Unit => Unit;
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        /// Converting 10 DeltaDegreeCelsius to DeltaDegreeFahrenheit divides the base value by 5/9
        /// and gives 18.
        /// </summary>
        public double As(TemperatureDifferenceUnit unit) => s_conversions.Convert(Value, Unit, unit);
        /// <summary>
        /// The new instance is validated again. A round trip from Kelvin to DegreeRankine and back
        /// may carry a rounding difference, since 5.0 / 9 is not exact in double.
        /// </summary>
        public TemperatureDifference ToUnit(TemperatureDifferenceUnit unit) => new TemperatureDifference(As(unit), unit);

        double IQuantity.As(Enum unit) => As(s_conversions.Typed(unit));
        double IQuantity.As(UnitSystem unitSystem) => As(s_conversions.UnitFor(unitSystem));
        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(s_conversions.Typed(unit));
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        IQuantity<TemperatureDifferenceUnit> IQuantity<TemperatureDifferenceUnit>.ToUnit(TemperatureDifferenceUnit unit) => ToUnit(unit);
        IQuantity<TemperatureDifferenceUnit> IQuantity<TemperatureDifferenceUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        /// <summary>
        /// A tolerance of 1 DeltaDegreeFahrenheit on an instance in Kelvin becomes 5/9, about 0.556
        /// K, so 10 K and 10.5 K compare equal while 10 K and 10.6 K do not.
        /// </summary>
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        public override string ToString() => ToString(null, null);
        public string ToString(IFormatProvider provider) => ToString(null, provider);
        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format ?? "g", provider);
    }
}
