// Own code of this project: the quantity Inductance that the unit systems and mappers of this part list.
// It converts through its base unit, Henry.
using System;
using System.Collections.Generic;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    /// Electrical inductance.
    /// </summary>
    public readonly struct Inductance : IQuantity<InductanceUnit>
    {
        /// <summary>
        /// Henry is the only unit listed, with factor 1. Every typed conversion therefore goes from
        /// Henry to Henry unchanged.
        /// </summary>
        private static readonly UnitConversions<InductanceUnit> s_conversions = new UnitConversions<InductanceUnit>(new Dictionary<InductanceUnit, UnitConversion>
        {
            { InductanceUnit.Henry, UnitConversion.Factor(1) },
        });

        /// <summary>
        /// The given number and unit are stored after EnsureValid. default(Inductance) bypasses
        /// this and has Unit (InductanceUnit)0.
        /// </summary>
        public Inductance(double value, InductanceUnit unit)
        {
            Value = s_conversions.EnsureValid(value, unit);
            Unit = unit;
        }

        public static InductanceUnit BaseUnit => InductanceUnit.Henry;

        /// <summary>
        /// s_conversions must be declared above this initializer, because building the zero
        /// Inductance calls EnsureValid. In UnitsNet order (length, mass, time, current,
        /// temperature, amount, luminous intensity), the dimensions read m²·kg·s⁻²·A⁻², the henry.
        /// </summary>
        public static QuantityInfo<InductanceUnit> Info { get; } = new QuantityInfo<InductanceUnit>(nameof(Inductance),
            s_conversions.UnitInfos, InductanceUnit.Henry, new Inductance(0, InductanceUnit.Henry), new BaseDimensions(2, 1, -2, -2, 0, 0, 0));

        /// <summary>
        /// The QuantityValue is cast to double, then goes through the normal constructor.
        /// </summary>
        public static Inductance From(QuantityValue value, InductanceUnit unit) => new Inductance((double)value, unit);

        public double Value { get; }
        public InductanceUnit Unit { get; }
        public BaseDimensions Dimensions => Info.BaseDimensions;
        public QuantityInfo<InductanceUnit> QuantityInfo => Info;

        QuantityValue IQuantity.Value => Value;
        Enum IQuantity.Unit => Unit;
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        /// Conversion always starts from the stored Unit, leaving Value itself untouched.
        /// </summary>
        public double As(InductanceUnit unit) => s_conversions.Convert(Value, Unit, unit);
        public Inductance ToUnit(InductanceUnit unit) => new Inductance(As(unit), unit);

        double IQuantity.As(Enum unit) => As(s_conversions.Typed(unit));
        /// <summary>
        /// UnitFor maps the unit system to an InductanceUnit, and the typed As then converts to
        /// that unit.
        /// </summary>
        double IQuantity.As(UnitSystem unitSystem) => As(s_conversions.UnitFor(unitSystem));
        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(s_conversions.Typed(unit));
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        IQuantity<InductanceUnit> IQuantity<InductanceUnit>.ToUnit(InductanceUnit unit) => ToUnit(unit);
        IQuantity<InductanceUnit> IQuantity<InductanceUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        /// <summary>
        /// Only IQuantity callers get tolerance comparison. Equals(object) is not overridden, so
        /// the default field-by-field value-type comparison applies otherwise.
        /// </summary>
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        /// With a null format the three-argument overload falls back to "g".
        /// </summary>
        public override string ToString() => ToString(null, null);
        public string ToString(IFormatProvider provider) => ToString(null, provider);
        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format ?? "g", provider);
    }
}
