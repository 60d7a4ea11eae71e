// Own code of this project: the quantity OilGravity that the unit systems and mappers of this part list.
// It converts through its base unit, One.
using System;
using System.Collections.Generic;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    /// Oil gravity, as specific gravity or in degrees API.
    /// </summary>
    public readonly struct OilGravity : IQuantity<OilGravityUnit>
    {
        /// <summary>
        /// DApi uses two lambdas that invert each other instead of a factor. The first gives 141.5
        /// / (10 + 131.5) = 1.0 for 10 degrees API, and the second turns 1.0 back into 141.5 / 1.0
        /// - 131.5 = 10. Higher degrees API mean a lower specific gravity. A specific gravity of 0
        /// makes the second lambda divide by zero, which yields infinity in double arithmetic.
        /// </summary>
        private static readonly UnitConversions<OilGravityUnit> s_conversions = new UnitConversions<OilGravityUnit>(new Dictionary<OilGravityUnit, UnitConversion>
        {
            { OilGravityUnit.DApi, new UnitConversion(value => 141.5 / (value + 131.5), value => 141.5 / value - 131.5) },
            { OilGravityUnit.One, UnitConversion.Factor(1) },
        });

        public OilGravity(double value, OilGravityUnit unit)
        {
            Value = s_conversions.EnsureValid(value, unit);
            Unit = unit;
        }

        public static OilGravityUnit BaseUnit => OilGravityUnit.One;

        /// <summary>
        /// The zero instance here is 0 in One, the specific gravity, and the all-zero dimensions
        /// make oil gravity dimensionless.
        /// </summary>
        public static QuantityInfo<OilGravityUnit> Info { get; } = new QuantityInfo<OilGravityUnit>(nameof(OilGravity),
            s_conversions.UnitInfos, OilGravityUnit.One, new OilGravity(0, OilGravityUnit.One), new BaseDimensions(0, 0, 0, 0, 0, 0, 0));

        public static OilGravity From(QuantityValue value, OilGravityUnit unit) => new OilGravity((double)value, unit);

        public double Value { get; }
        public OilGravityUnit Unit { get; }
        public BaseDimensions Dimensions => Info.BaseDimensions;
        public QuantityInfo<OilGravityUnit> QuantityInfo => Info;

        QuantityValue IQuantity.Value => Value;
        Enum IQuantity.Unit => Unit;
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        /// For 0.85 in One, As(DApi) gives 141.5 / 0.85 - 131.5, about 34.97.
        /// </summary>
        public double As(OilGravityUnit unit) => s_conversions.Convert(Value, Unit, unit);
        /// <summary>
        /// ToUnit rebuilds the instance, so a round trip from One to DApi and back goes through
        /// both lambdas and through EnsureValid twice.
        /// </summary>
        public OilGravity ToUnit(OilGravityUnit unit) => new OilGravity(As(unit), unit);

        double IQuantity.As(Enum unit) => As(s_conversions.Typed(unit));
        double IQuantity.As(UnitSystem unitSystem) => As(s_conversions.UnitFor(unitSystem));
        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(s_conversions.Typed(unit));
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        IQuantity<OilGravityUnit> IQuantity<OilGravityUnit>.ToUnit(OilGravityUnit unit) => ToUnit(unit);
        IQuantity<OilGravityUnit> IQuantity<OilGravityUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        /// <summary>
        /// The tolerance goes through the same nonlinear lambdas as a value. A tolerance of 1 DApi
        /// compared with an instance held in One becomes 141.5 / 132.5, about 1.068.
        /// </summary>
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        public override string ToString() => ToString(null, null);
        public string ToString(IFormatProvider provider) => ToString(null, provider);
        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format ?? "g", provider);
    }
}
