// Own code of this project: the quantity AccelerationSpeed that the unit systems and mappers of this part list.
// It converts through its base unit, MeterPerSecondCubed.
using System;
using System.Collections.Generic;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    /// Rate of change of acceleration (jerk).
    /// </summary>
    public readonly struct AccelerationSpeed : IQuantity<AccelerationSpeedUnit>
    {
        /// <summary>
        /// Each factor gives how many meters per second cubed one of that unit makes, and the base
        /// unit has factor 1. For example, 2 ft/s³ is 2 × 0.3048 = 0.6096 m/s³, and dividing by
        /// 1e-2 gives 60.96 cm/s³.
        /// </summary>
        private static readonly UnitConversions<AccelerationSpeedUnit> s_conversions = new UnitConversions<AccelerationSpeedUnit>(new Dictionary<AccelerationSpeedUnit, UnitConversion>
        {
            { AccelerationSpeedUnit.CentimeterPerSecondCubed, UnitConversion.Factor(1e-2) },
            { AccelerationSpeedUnit.FootPerMillisecondCubed, UnitConversion.Factor(0.3048e9) },
            { AccelerationSpeedUnit.FootPerSecondCubed, UnitConversion.Factor(0.3048) },
            { AccelerationSpeedUnit.MeterPerMillisecondCubed, UnitConversion.Factor(1e9) },
            { AccelerationSpeedUnit.MeterPerSecondCubed, UnitConversion.Factor(1) },
        });

        public AccelerationSpeed(double value, AccelerationSpeedUnit unit)
        {
            // The constructor, From, ToUnit and the zero instance inside Info all pass their value
            // through EnsureValid before it is stored, so every instance holds only what that
            // check lets through.
            Value = s_conversions.EnsureValid(value, unit);
            Unit = unit;
        }

        public static AccelerationSpeedUnit BaseUnit => AccelerationSpeedUnit.MeterPerSecondCubed;

        /// <summary>
        /// Static initializers run in text order, so this property must stay below s_conversions;
        /// above it, the zero instance would be built while the table is still null. In the
        /// UnitsNet order the exponents are length 1 and time -3, the dimensions of jerk.
        /// </summary>
        public static QuantityInfo<AccelerationSpeedUnit> Info { get; } = new QuantityInfo<AccelerationSpeedUnit>(nameof(AccelerationSpeed),
            s_conversions.UnitInfos, AccelerationSpeedUnit.MeterPerSecondCubed, new AccelerationSpeed(0, AccelerationSpeedUnit.MeterPerSecondCubed), new BaseDimensions(1, 0, -3, 0, 0, 0, 0));

        /// <summary>
        /// The QuantityValue is cast to double here, so any precision it holds beyond a double is
        /// lost.
        /// </summary>
        public static AccelerationSpeed From(QuantityValue value, AccelerationSpeedUnit unit) => new AccelerationSpeed((double)value, unit);

        public double Value { get; }
        public AccelerationSpeedUnit Unit { get; }
        public BaseDimensions Dimensions => Info.BaseDimensions;
        public QuantityInfo<AccelerationSpeedUnit> QuantityInfo => Info;

        QuantityValue IQuantity.Value => Value;
        Enum IQuantity.Unit => Unit;
        QuantityInfo IQuantity.QuantityInfo => Info;

        public double As(AccelerationSpeedUnit unit) => s_conversions.Convert(Value, Unit, unit);
        /// <summary>
        /// ToUnit first converts with As and then constructs a new instance, so the converted value
        /// goes through EnsureValid again.
        /// </summary>
        public AccelerationSpeed ToUnit(AccelerationSpeedUnit unit) => new AccelerationSpeed(As(unit), unit);

        /// <summary>
        /// These interface members take an untyped Enum or a UnitsNet UnitSystem. Typed and UnitFor
        /// resolve it to an AccelerationSpeedUnit before the typed As or ToUnit runs, so every path
        /// ends in the same conversion table.
        /// </summary>
        double IQuantity.As(Enum unit) => As(s_conversions.Typed(unit));
        double IQuantity.As(UnitSystem unitSystem) => As(s_conversions.UnitFor(unitSystem));
        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(s_conversions.Typed(unit));
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        IQuantity<AccelerationSpeedUnit> IQuantity<AccelerationSpeedUnit>.ToUnit(AccelerationSpeedUnit unit) => ToUnit(unit);
        IQuantity<AccelerationSpeedUnit> IQuantity<AccelerationSpeedUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        public override string ToString() => ToString(null, null);
        public string ToString(IFormatProvider provider) => ToString(null, provider);
        /// <summary>
        /// A null format falls back to "g". The parameterless ToString also passes a null provider,
        /// which leaves the formatter to choose the culture.
        /// </summary>
        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format ?? "g", provider);
    }
}
