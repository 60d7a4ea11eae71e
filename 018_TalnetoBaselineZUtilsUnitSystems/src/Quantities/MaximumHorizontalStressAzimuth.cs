// Own code of this project: the quantity MaximumHorizontalStressAzimuth that the unit systems and mappers of this part list.
// It converts through its base unit, Radian.
using System;
using System.Collections.Generic;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    /// Azimuth of the maximum horizontal stress.
    /// </summary>
    public readonly struct MaximumHorizontalStressAzimuth : IQuantity<MaximumHorizontalStressAzimuthUnit>
    {
        /// <summary>
        /// Each factor takes a value in its unit to radians, so 180 degrees times PI/180 gives PI.
        /// Radian has factor 1 as the base unit. Nothing in this table wraps angles, so 450 degrees
        /// converts to about 7.854 radians rather than to a quarter turn.
        /// </summary>
        private static readonly UnitConversions<MaximumHorizontalStressAzimuthUnit> s_conversions = new UnitConversions<MaximumHorizontalStressAzimuthUnit>(new Dictionary<MaximumHorizontalStressAzimuthUnit, UnitConversion>
        {
            { MaximumHorizontalStressAzimuthUnit.Degrees, UnitConversion.Factor(Math.PI / 180) },
            { MaximumHorizontalStressAzimuthUnit.Radian, UnitConversion.Factor(1) },
        });

        public MaximumHorizontalStressAzimuth(double value, MaximumHorizontalStressAzimuthUnit unit)
        {
            // Value is whatever s_conversions.EnsureValid returns for this pair.
            // default(MaximumHorizontalStressAzimuth) skips the constructor and leaves Value 0,
            // with Unit set to the enum's zero member.
            Value = s_conversions.EnsureValid(value, unit);
            Unit = unit;
        }

        public static MaximumHorizontalStressAzimuthUnit BaseUnit => MaximumHorizontalStressAzimuthUnit.Radian;

        /// <summary>
        /// The zero instance built here runs the constructor, which reads s_conversions. Static
        /// initializers run in textual order, so s_conversions must stay declared above Info. The
        /// all-zero BaseDimensions make the azimuth dimensionless.
        /// </summary>
        public static QuantityInfo<MaximumHorizontalStressAzimuthUnit> Info { get; } = new QuantityInfo<MaximumHorizontalStressAzimuthUnit>(nameof(MaximumHorizontalStressAzimuth),
            s_conversions.UnitInfos, MaximumHorizontalStressAzimuthUnit.Radian, new MaximumHorizontalStressAzimuth(0, MaximumHorizontalStressAzimuthUnit.Radian), new BaseDimensions(0, 0, 0, 0, 0, 0, 0));

        public static MaximumHorizontalStressAzimuth From(QuantityValue value, MaximumHorizontalStressAzimuthUnit unit) => new MaximumHorizontalStressAzimuth((double)value, unit);

        public double Value { get; }
        public MaximumHorizontalStressAzimuthUnit Unit { get; }
        public BaseDimensions Dimensions => Info.BaseDimensions;
        public QuantityInfo<MaximumHorizontalStressAzimuthUnit> QuantityInfo => Info;

        QuantityValue IQuantity.Value => Value;
        Enum IQuantity.Unit => Unit;
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        /// Converts the stored number from Unit to the requested unit through the table: 90 degrees
        /// gives As(Radian) = 90 times PI/180, about 1.5708.
        /// </summary>
        public double As(MaximumHorizontalStressAzimuthUnit unit) => s_conversions.Convert(Value, Unit, unit);
        public MaximumHorizontalStressAzimuth ToUnit(MaximumHorizontalStressAzimuthUnit unit) => new MaximumHorizontalStressAzimuth(As(unit), unit);

        double IQuantity.As(Enum unit) => As(s_conversions.Typed(unit));
        double IQuantity.As(UnitSystem unitSystem) => As(s_conversions.UnitFor(unitSystem));
        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(s_conversions.Typed(unit));
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        IQuantity<MaximumHorizontalStressAzimuthUnit> IQuantity<MaximumHorizontalStressAzimuthUnit>.ToUnit(MaximumHorizontalStressAzimuthUnit unit) => ToUnit(unit);
        IQuantity<MaximumHorizontalStressAzimuthUnit> IQuantity<MaximumHorizontalStressAzimuthUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        /// <summary>
        /// QuantityTolerance.Equals throws on a null tolerance and returns false for a null or
        /// differently typed other. Otherwise it compares the absolute difference in this
        /// instance's unit. For example, 90 degrees against 1.5708 radians with a 0.01 degree
        /// tolerance is equal, since 1.5708 radians is about 90.0002 degrees.
        /// </summary>
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        public override string ToString() => ToString(null, null);
        public string ToString(IFormatProvider provider) => ToString(null, provider);
        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format ?? "g", provider);
    }
}
