// Own code of this project: the quantity GasGravity that the unit systems and mappers of this part list.
// It converts through its base unit, One.
using System;
using System.Collections.Generic;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    /// Gas specific gravity relative to air.
    /// </summary>
    public readonly struct GasGravity : IQuantity<GasGravityUnit>
    {
        /// <summary>
        /// The conversion table holds one unit, One, with factor 1, so every typed conversion maps
        /// One to One and the number passes through unchanged.
        /// </summary>
        private static readonly UnitConversions<GasGravityUnit> s_conversions = new UnitConversions<GasGravityUnit>(new Dictionary<GasGravityUnit, UnitConversion>
        {
            { GasGravityUnit.One, UnitConversion.Factor(1) },
        });

        /// <summary>
        /// The number is kept in the unit it was given with; conversion happens only when As or
        /// ToUnit is asked.
        /// </summary>
        public GasGravity(double value, GasGravityUnit unit)
        {
            // EnsureValid is the single check that the constructor, From and ToUnit all pass
            // through. default(GasGravity) skips this constructor, leaving Value 0 and Unit as
            // (GasGravityUnit)0.
            Value = s_conversions.EnsureValid(value, unit);
            Unit = unit;
        }

        public static GasGravityUnit BaseUnit => GasGravityUnit.One;

        /// <summary>
        /// Static initializers run in textual order, so s_conversions must stay above Info:
        /// building Info constructs a zero GasGravity, whose constructor already calls
        /// s_conversions.EnsureValid. All seven base dimensions are 0, which marks a dimensionless
        /// quantity.
        /// </summary>
        public static QuantityInfo<GasGravityUnit> Info { get; } = new QuantityInfo<GasGravityUnit>(nameof(GasGravity),
            s_conversions.UnitInfos, GasGravityUnit.One, new GasGravity(0, GasGravityUnit.One), new BaseDimensions(0, 0, 0, 0, 0, 0, 0));

        public static GasGravity From(QuantityValue value, GasGravityUnit unit) => new GasGravity((double)value, unit);

        public double Value { get; }
        public GasGravityUnit Unit { get; }
        public BaseDimensions Dimensions => Info.BaseDimensions;
        public QuantityInfo<GasGravityUnit> QuantityInfo => Info;

        QuantityValue IQuantity.Value => Value;
        Enum IQuantity.Unit => Unit;
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        /// Conversion starts from the stored Unit, so Value never changes; ToUnit wraps the
        /// converted number in a new struct and runs EnsureValid again.
        /// </summary>
        public double As(GasGravityUnit unit) => s_conversions.Convert(Value, Unit, unit);
        public GasGravity ToUnit(GasGravityUnit unit) => new GasGravity(As(unit), unit);

        double IQuantity.As(Enum unit) => As(s_conversions.Typed(unit));
        double IQuantity.As(UnitSystem unitSystem) => As(s_conversions.UnitFor(unitSystem));
        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(s_conversions.Typed(unit));
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        IQuantity<GasGravityUnit> IQuantity<GasGravityUnit>.ToUnit(GasGravityUnit unit) => ToUnit(unit);
        IQuantity<GasGravityUnit> IQuantity<GasGravityUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        /// <summary>
        /// Tolerance comparison is reachable only through IQuantity. The struct does not override
        /// Equals(object), so elsewhere the default value-type comparison of Value and Unit
        /// applies.
        /// </summary>
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        /// A null format becomes "g" further down, so this overload and the provider-only one give
        /// the same general form.
        /// </summary>
        public override string ToString() => ToString(null, null);
        public string ToString(IFormatProvider provider) => ToString(null, provider);
        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format ?? "g", provider);
    }
}
