// Own code of this project: the quantity GasRatio that the unit systems and mappers of this part list.
// It converts through its base unit, One.
using System;
using System.Collections.Generic;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    /// Gas in mud as a ratio. The gas units of the logging companies have no fixed ratio and convert only to themselves.
    /// </summary>
    public readonly struct GasRatio : IQuantity<GasRatioUnit>
    {
        /// <summary>
        /// The three logging-company units carry UnitConversion.None, while the others have factors
        /// to One. Example: 2.5 Percent is 2.5 × 1e-2 = 0.025 One, which is 0.025 / 1e-6 = 25,000
        /// PartsPerMillion.
        /// </summary>
        private static readonly UnitConversions<GasRatioUnit> s_conversions = new UnitConversions<GasRatioUnit>(new Dictionary<GasRatioUnit, UnitConversion>
        {
            { GasRatioUnit.Euc, UnitConversion.None },
            { GasRatioUnit.GasUnitBhi, UnitConversion.None },
            { GasRatioUnit.GasUnitSperry, UnitConversion.None },
            { GasRatioUnit.One, UnitConversion.Factor(1) },
            { GasRatioUnit.PartsPerMillion, UnitConversion.Factor(1e-6) },
            { GasRatioUnit.Percent, UnitConversion.Factor(1e-2) },
        });

        /// <summary>
        /// The number stays in the given unit, Euc and the company gas units included, rather than
        /// being rewritten into One.
        /// </summary>
        public GasRatio(double value, GasRatioUnit unit)
        {
            // Every construction path, including From and ToUnit, passes the number through
            // EnsureValid for this unit.
            Value = s_conversions.EnsureValid(value, unit);
            Unit = unit;
        }

        public static GasRatioUnit BaseUnit => GasRatioUnit.One;

        /// <summary>
        /// s_conversions must be declared above Info, because static initializers run in order and
        /// the zero GasRatio built here already uses it. All base dimensions are 0, even for the
        /// company gas units.
        /// </summary>
        public static QuantityInfo<GasRatioUnit> Info { get; } = new QuantityInfo<GasRatioUnit>(nameof(GasRatio),
            s_conversions.UnitInfos, GasRatioUnit.One, new GasRatio(0, GasRatioUnit.One), new BaseDimensions(0, 0, 0, 0, 0, 0, 0));

        public static GasRatio From(QuantityValue value, GasRatioUnit unit) => new GasRatio((double)value, unit);

        public double Value { get; }
        public GasRatioUnit Unit { get; }
        public BaseDimensions Dimensions => Info.BaseDimensions;
        public QuantityInfo<GasRatioUnit> QuantityInfo => Info;

        QuantityValue IQuantity.Value => Value;
        Enum IQuantity.Unit => Unit;
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        /// Conversion runs from the stored Unit. Which pairs succeed when either side has
        /// UnitConversion.None is decided inside s_conversions.Convert, not here.
        /// </summary>
        public double As(GasRatioUnit unit) => s_conversions.Convert(Value, Unit, unit);
        public GasRatio ToUnit(GasRatioUnit unit) => new GasRatio(As(unit), unit);

        /// <summary>
        /// Typed turns the untyped Enum into a GasRatioUnit, so the untyped and typed calls share
        /// one conversion route.
        /// </summary>
        double IQuantity.As(Enum unit) => As(s_conversions.Typed(unit));
        /// <summary>
        /// UnitFor picks the GasRatioUnit that s_conversions assigns to the given unit system, then
        /// the typed As converts to it.
        /// </summary>
        double IQuantity.As(UnitSystem unitSystem) => As(s_conversions.UnitFor(unitSystem));
        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(s_conversions.Typed(unit));
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        IQuantity<GasRatioUnit> IQuantity<GasRatioUnit>.ToUnit(GasRatioUnit unit) => ToUnit(unit);
        IQuantity<GasRatioUnit> IQuantity<GasRatioUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        /// Both parameterless and provider-only overloads end in the "g" format.
        /// </summary>
        public override string ToString() => ToString(null, null);
        public string ToString(IFormatProvider provider) => ToString(null, provider);
        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format ?? "g", provider);
    }
}
