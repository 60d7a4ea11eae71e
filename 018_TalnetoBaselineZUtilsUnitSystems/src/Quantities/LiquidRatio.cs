// Own code of this project: the quantity LiquidRatio that the unit systems and mappers of this part list.
// It converts through its base unit, One.
using System;
using System.Collections.Generic;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    /// Liquid as a ratio.
    /// </summary>
    public readonly struct LiquidRatio : IQuantity<LiquidRatioUnit>
    {
        /// <summary>
        /// The table uses the same numeric ratio factors as GasRatio, but has no company gas units,
        /// so every pair converts by factors. Example: 1500 PartsPerMillion is 1500 × 1e-6 = 0.0015
        /// One, which is 0.0015 / 1e-2 = 0.15 Percent.
        /// </summary>
        private static readonly UnitConversions<LiquidRatioUnit> s_conversions = new UnitConversions<LiquidRatioUnit>(new Dictionary<LiquidRatioUnit, UnitConversion>
        {
            { LiquidRatioUnit.One, UnitConversion.Factor(1) },
            { LiquidRatioUnit.PartsPerMillion, UnitConversion.Factor(1e-6) },
            { LiquidRatioUnit.Percent, UnitConversion.Factor(1e-2) },
        });

        /// <summary>
        /// The number stays in the unit it was given. default(LiquidRatio) skips this constructor
        /// and carries Unit (LiquidRatioUnit)0.
        /// </summary>
        public LiquidRatio(double value, LiquidRatioUnit unit)
        {
            // Every path that creates a value, From and ToUnit included, passes through
            // EnsureValid here.
            Value = s_conversions.EnsureValid(value, unit);
            Unit = unit;
        }

        public static LiquidRatioUnit BaseUnit => LiquidRatioUnit.One;

        /// <summary>
        /// This initializer must stay below s_conversions, because the zero LiquidRatio it builds
        /// calls EnsureValid during static initialization. All base dimensions are 0, since a ratio
        /// is dimensionless.
        /// </summary>
        public static QuantityInfo<LiquidRatioUnit> Info { get; } = new QuantityInfo<LiquidRatioUnit>(nameof(LiquidRatio),
            s_conversions.UnitInfos, LiquidRatioUnit.One, new LiquidRatio(0, LiquidRatioUnit.One), new BaseDimensions(0, 0, 0, 0, 0, 0, 0));

        /// <summary>
        /// The QuantityValue is cast to double, then goes through the constructor.
        /// </summary>
        public static LiquidRatio From(QuantityValue value, LiquidRatioUnit unit) => new LiquidRatio((double)value, unit);

        public double Value { get; }
        public LiquidRatioUnit Unit { get; }
        public BaseDimensions Dimensions => Info.BaseDimensions;
        public QuantityInfo<LiquidRatioUnit> QuantityInfo => Info;

        QuantityValue IQuantity.Value => Value;
        Enum IQuantity.Unit => Unit;
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        /// Conversion always starts from the stored Unit.
        /// </summary>
        public double As(LiquidRatioUnit unit) => s_conversions.Convert(Value, Unit, unit);
        /// <summary>
        /// ToUnit creates a new value, validated again, and leaves this one unchanged.
        /// </summary>
        public LiquidRatio ToUnit(LiquidRatioUnit unit) => new LiquidRatio(As(unit), unit);

        /// <summary>
        /// Typed turns the untyped Enum into a LiquidRatioUnit, so both entry points share the
        /// typed As.
        /// </summary>
        double IQuantity.As(Enum unit) => As(s_conversions.Typed(unit));
        double IQuantity.As(UnitSystem unitSystem) => As(s_conversions.UnitFor(unitSystem));
        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(s_conversions.Typed(unit));
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        IQuantity<LiquidRatioUnit> IQuantity<LiquidRatioUnit>.ToUnit(LiquidRatioUnit unit) => ToUnit(unit);
        IQuantity<LiquidRatioUnit> IQuantity<LiquidRatioUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        /// <summary>
        /// Tolerance equality is available only through IQuantity. The default struct Equals
        /// compares raw fields, so 1 Percent and 0.01 One differ there.
        /// </summary>
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        /// All ToString overloads end in the "g" format when none is given.
        /// </summary>
        public override string ToString() => ToString(null, null);
        public string ToString(IFormatProvider provider) => ToString(null, provider);
        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format ?? "g", provider);
    }
}
