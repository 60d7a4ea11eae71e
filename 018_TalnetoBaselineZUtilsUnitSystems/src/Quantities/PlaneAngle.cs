// Own code of this project: the quantity PlaneAngle that the unit systems and mappers of this part list.
// It converts through its base unit, Radian.
using System;
using System.Collections.Generic;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    /// Plane angle.
    /// </summary>
    public readonly struct PlaneAngle : IQuantity<PlaneAngleUnit>
    {
        /// <summary>
        /// Factors take each unit to radians. A full turn is 2 PI radians, 360 degrees, 400
        /// gradians, 21600 minutes or 1296000 seconds, so PI/180, PI/200, PI/10800 and PI/648000
        /// each give one unit's share of PI.
        /// </summary>
        private static readonly UnitConversions<PlaneAngleUnit> s_conversions = new UnitConversions<PlaneAngleUnit>(new Dictionary<PlaneAngleUnit, UnitConversion>
        {
            { PlaneAngleUnit.Degrees, UnitConversion.Factor(Math.PI / 180) },
            { PlaneAngleUnit.Gradian, UnitConversion.Factor(Math.PI / 200) },
            { PlaneAngleUnit.Minute, UnitConversion.Factor(Math.PI / 10800) },
            { PlaneAngleUnit.Radian, UnitConversion.Factor(1) },
            { PlaneAngleUnit.Second, UnitConversion.Factor(Math.PI / 648000) },
        });

        public PlaneAngle(double value, PlaneAngleUnit unit)
        {
            // default(PlaneAngle) bypasses this constructor and EnsureValid, so it holds Value 0
            // and whichever PlaneAngleUnit member is 0.
            Value = s_conversions.EnsureValid(value, unit);
            Unit = unit;
        }

        public static PlaneAngleUnit BaseUnit => PlaneAngleUnit.Radian;

        /// <summary>
        /// s_conversions must be declared before Info, because the zero instance created here runs
        /// the constructor during static initialization, which follows textual order.
        /// </summary>
        public static QuantityInfo<PlaneAngleUnit> Info { get; } = new QuantityInfo<PlaneAngleUnit>(nameof(PlaneAngle),
            s_conversions.UnitInfos, PlaneAngleUnit.Radian, new PlaneAngle(0, PlaneAngleUnit.Radian), new BaseDimensions(0, 0, 0, 0, 0, 0, 0));

        public static PlaneAngle From(QuantityValue value, PlaneAngleUnit unit) => new PlaneAngle((double)value, unit);

        public double Value { get; }
        public PlaneAngleUnit Unit { get; }
        public BaseDimensions Dimensions => Info.BaseDimensions;
        public QuantityInfo<PlaneAngleUnit> QuantityInfo => Info;

        QuantityValue IQuantity.Value => Value;
        Enum IQuantity.Unit => Unit;
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        /// Conversion runs through radians: 90 degrees becomes PI/2, and As(Gradian) then divides
        /// by PI/200 to give 100.
        /// </summary>
        public double As(PlaneAngleUnit unit) => s_conversions.Convert(Value, Unit, unit);
        /// <summary>
        /// The result is a new instance built from the converted number, so it runs EnsureValid
        /// again. The original is left unchanged, since this struct is readonly.
        /// </summary>
        public PlaneAngle ToUnit(PlaneAngleUnit unit) => new PlaneAngle(As(unit), unit);

        double IQuantity.As(Enum unit) => As(s_conversions.Typed(unit));
        double IQuantity.As(UnitSystem unitSystem) => As(s_conversions.UnitFor(unitSystem));
        /// <summary>
        /// The UnitSystem overloads depend on s_conversions.UnitFor to pick a PlaneAngleUnit. The
        /// chosen unit then follows the typed path, so all overloads share one table.
        /// </summary>
        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(s_conversions.Typed(unit));
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        IQuantity<PlaneAngleUnit> IQuantity<PlaneAngleUnit>.ToUnit(PlaneAngleUnit unit) => ToUnit(unit);
        IQuantity<PlaneAngleUnit> IQuantity<PlaneAngleUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        public override string ToString() => ToString(null, null);
        public string ToString(IFormatProvider provider) => ToString(null, provider);
        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format ?? "g", provider);
    }
}
