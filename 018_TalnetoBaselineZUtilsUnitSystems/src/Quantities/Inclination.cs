// Own code of this project: the quantity Inclination that the unit systems and mappers of this part list.
// It converts through its base unit, Radian.
using System;
using System.Collections.Generic;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    /// Inclination of a well path from the vertical.
    /// </summary>
    public readonly struct Inclination : IQuantity<InclinationUnit>
    {
        /// <summary>
        /// Degrees carry π/180, the radians in one degree, and Radian is the base unit with factor
        /// 1. Example: 90 Degrees is 90 × 0.0174533 ≈ 1.5708 Radian, and 0.5 Radian is 0.5 /
        /// 0.0174533 ≈ 28.65 Degrees.
        /// </summary>
        private static readonly UnitConversions<InclinationUnit> s_conversions = new UnitConversions<InclinationUnit>(new Dictionary<InclinationUnit, UnitConversion>
        {
            { InclinationUnit.Degrees, UnitConversion.Factor(Math.PI / 180) },
            { InclinationUnit.Radian, UnitConversion.Factor(1) },
        });

        /// <summary>
        /// The angle is stored as given, in degrees or radians. Nothing here wraps it into a full
        /// turn.
        /// </summary>
        public Inclination(double value, InclinationUnit unit)
        {
            // EnsureValid runs on every construction, including the results of From and ToUnit.
            Value = s_conversions.EnsureValid(value, unit);
            Unit = unit;
        }

        public static InclinationUnit BaseUnit => InclinationUnit.Radian;

        /// <summary>
        /// Info must follow s_conversions, since static initializers run top to bottom and the zero
        /// Inclination built here calls EnsureValid. Angles have all seven base dimensions at 0.
        /// </summary>
        public static QuantityInfo<InclinationUnit> Info { get; } = new QuantityInfo<InclinationUnit>(nameof(Inclination),
            s_conversions.UnitInfos, InclinationUnit.Radian, new Inclination(0, InclinationUnit.Radian), new BaseDimensions(0, 0, 0, 0, 0, 0, 0));

        /// <summary>
        /// From casts the UnitsNet QuantityValue to double before the constructor runs.
        /// </summary>
        public static Inclination From(QuantityValue value, InclinationUnit unit) => new Inclination((double)value, unit);

        public double Value { get; }
        public InclinationUnit Unit { get; }
        public BaseDimensions Dimensions => Info.BaseDimensions;
        public QuantityInfo<InclinationUnit> QuantityInfo => Info;

        QuantityValue IQuantity.Value => Value;
        Enum IQuantity.Unit => Unit;
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        /// The result is computed from the stored Unit on each call. The struct never caches a
        /// radian form.
        /// </summary>
        public double As(InclinationUnit unit) => s_conversions.Convert(Value, Unit, unit);
        /// <summary>
        /// ToUnit builds a fresh Inclination, so the converted number is validated again by
        /// EnsureValid.
        /// </summary>
        public Inclination ToUnit(InclinationUnit unit) => new Inclination(As(unit), unit);

        /// <summary>
        /// Typed narrows the untyped Enum to an InclinationUnit, so calls through IQuantity reuse
        /// the typed As.
        /// </summary>
        double IQuantity.As(Enum unit) => As(s_conversions.Typed(unit));
        double IQuantity.As(UnitSystem unitSystem) => As(s_conversions.UnitFor(unitSystem));
        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(s_conversions.Typed(unit));
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        IQuantity<InclinationUnit> IQuantity<InclinationUnit>.ToUnit(InclinationUnit unit) => ToUnit(unit);
        IQuantity<InclinationUnit> IQuantity<InclinationUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        /// A null format is replaced by "g" in the three-argument overload.
        /// </summary>
        public override string ToString() => ToString(null, null);
        public string ToString(IFormatProvider provider) => ToString(null, provider);
        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format ?? "g", provider);
    }
}
