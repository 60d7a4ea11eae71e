// Own code of this project: the quantity JerkAccelerationSpeed that the unit systems and mappers of this part list.
// It converts through its base unit, MeterPerSecondCubed.
using System;
using System.Collections.Generic;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    /// Jerk: rate of change of acceleration.
    /// </summary>
    public readonly struct JerkAccelerationSpeed : IQuantity<JerkAccelerationSpeedUnit>
    {
        /// <summary>
        /// Factors give sizes in m/s³. A millisecond is 1e-3 s and its cube 1e-9 s³, so the
        /// per-millisecond-cubed units carry 1e9: 1 FootPerMillisecondCubed is 0.3048 / 1e-9 =
        /// 3.048e8 m/s³. For feet per second cubed, 2 FootPerSecondCubed is 2 × 0.3048 = 0.6096
        /// m/s³, and 50 CentimeterPerSecondCubed is 0.5 m/s³.
        /// </summary>
        private static readonly UnitConversions<JerkAccelerationSpeedUnit> s_conversions = new UnitConversions<JerkAccelerationSpeedUnit>(new Dictionary<JerkAccelerationSpeedUnit, UnitConversion>
        {
            { JerkAccelerationSpeedUnit.CentimeterPerSecondCubed, UnitConversion.Factor(1e-2) },
            { JerkAccelerationSpeedUnit.FootPerMillisecondCubed, UnitConversion.Factor(0.3048e9) },
            { JerkAccelerationSpeedUnit.FootPerSecondCubed, UnitConversion.Factor(0.3048) },
            { JerkAccelerationSpeedUnit.MeterPerMillisecondCubed, UnitConversion.Factor(1e9) },
            { JerkAccelerationSpeedUnit.MeterPerSecondCubed, UnitConversion.Factor(1) },
        });

        /// <summary>
        /// The given unit is kept alongside the number, so a value built in feet stays in feet
        /// until ToUnit is called.
        /// </summary>
        public JerkAccelerationSpeed(double value, JerkAccelerationSpeedUnit unit)
        {
            // EnsureValid runs here for every construction, including From and ToUnit.
            Value = s_conversions.EnsureValid(value, unit);
            Unit = unit;
        }

        /// <summary>
        /// MeterPerSecondCubed is the unit with factor 1 above, and Info uses it as the base unit.
        /// </summary>
        public static JerkAccelerationSpeedUnit BaseUnit => JerkAccelerationSpeedUnit.MeterPerSecondCubed;

        /// <summary>
        /// Declared after s_conversions on purpose: static initializers run in order, and the zero
        /// value created here needs EnsureValid. The exponents are length 1 and time -3, which is
        /// m/s³.
        /// </summary>
        public static QuantityInfo<JerkAccelerationSpeedUnit> Info { get; } = new QuantityInfo<JerkAccelerationSpeedUnit>(nameof(JerkAccelerationSpeed),
            s_conversions.UnitInfos, JerkAccelerationSpeedUnit.MeterPerSecondCubed, new JerkAccelerationSpeed(0, JerkAccelerationSpeedUnit.MeterPerSecondCubed), new BaseDimensions(1, 0, -3, 0, 0, 0, 0));

        /// <summary>
        /// The QuantityValue is cast to double, then passed to the constructor.
        /// </summary>
        public static JerkAccelerationSpeed From(QuantityValue value, JerkAccelerationSpeedUnit unit) => new JerkAccelerationSpeed((double)value, unit);

        public double Value { get; }
        public JerkAccelerationSpeedUnit Unit { get; }
        public BaseDimensions Dimensions => Info.BaseDimensions;
        public QuantityInfo<JerkAccelerationSpeedUnit> QuantityInfo => Info;

        QuantityValue IQuantity.Value => Value;
        Enum IQuantity.Unit => Unit;
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        /// Each call converts from the stored Unit, so repeated calls never compound rounding.
        /// </summary>
        public double As(JerkAccelerationSpeedUnit unit) => s_conversions.Convert(Value, Unit, unit);
        /// <summary>
        /// The result is a new struct, revalidated by the constructor.
        /// </summary>
        public JerkAccelerationSpeed ToUnit(JerkAccelerationSpeedUnit unit) => new JerkAccelerationSpeed(As(unit), unit);

        /// <summary>
        /// Typed narrows the untyped Enum to a JerkAccelerationSpeedUnit, so calls through
        /// IQuantity reuse the typed As.
        /// </summary>
        double IQuantity.As(Enum unit) => As(s_conversions.Typed(unit));
        /// <summary>
        /// The unit system is first mapped to a JerkAccelerationSpeedUnit by UnitFor.
        /// </summary>
        double IQuantity.As(UnitSystem unitSystem) => As(s_conversions.UnitFor(unitSystem));
        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(s_conversions.Typed(unit));
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        IQuantity<JerkAccelerationSpeedUnit> IQuantity<JerkAccelerationSpeedUnit>.ToUnit(JerkAccelerationSpeedUnit unit) => ToUnit(unit);
        IQuantity<JerkAccelerationSpeedUnit> IQuantity<JerkAccelerationSpeedUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        /// <summary>
        /// Tolerance equality is reached only through IQuantity.
        /// </summary>
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        /// This overload and the provider-only one both end in the "g" format.
        /// </summary>
        public override string ToString() => ToString(null, null);
        public string ToString(IFormatProvider provider) => ToString(null, provider);
        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format ?? "g", provider);
    }
}
