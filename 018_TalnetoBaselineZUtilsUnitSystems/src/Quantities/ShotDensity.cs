// Own code of this project: the quantity ShotDensity that the unit systems and mappers of this part list.
// It converts through its base unit, ReciprocalMeter.
using System;
using System.Collections.Generic;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    /// Perforation shots per length.
    /// </summary>
    public readonly struct ShotDensity : IQuantity<ShotDensityUnit>
    {
        /// <summary>
        /// Factors take each unit to shots per metre. ReciprocalMeter and ShotsPerMeter both have
        /// factor 1, and ShotsPerFoot uses 1 / 0.3048 since a foot is 0.3048 m, so 6 shots per foot
        /// give about 19.685 per metre.
        /// </summary>
        private static readonly UnitConversions<ShotDensityUnit> s_conversions = new UnitConversions<ShotDensityUnit>(new Dictionary<ShotDensityUnit, UnitConversion>
        {
            { ShotDensityUnit.ReciprocalMeter, UnitConversion.Factor(1) },
            { ShotDensityUnit.ShotsPerFoot, UnitConversion.Factor(1 / 0.3048) },
            { ShotDensityUnit.ShotsPerMeter, UnitConversion.Factor(1) },
        });

        public ShotDensity(double value, ShotDensityUnit unit)
        {
            Value = s_conversions.EnsureValid(value, unit);
            // Unit is stored as passed, so ShotsPerMeter and ReciprocalMeter stay distinct units
            // on an instance even though they convert with the same factor.
            Unit = unit;
        }

        public static ShotDensityUnit BaseUnit => ShotDensityUnit.ReciprocalMeter;

        /// <summary>
        /// The dimensions are length to the power -1, matching a count per metre. The zero instance
        /// needs s_conversions to be initialized first, which is why that field is placed above.
        /// </summary>
        public static QuantityInfo<ShotDensityUnit> Info { get; } = new QuantityInfo<ShotDensityUnit>(nameof(ShotDensity),
            s_conversions.UnitInfos, ShotDensityUnit.ReciprocalMeter, new ShotDensity(0, ShotDensityUnit.ReciprocalMeter), new BaseDimensions(-1, 0, 0, 0, 0, 0, 0));

        public static ShotDensity From(QuantityValue value, ShotDensityUnit unit) => new ShotDensity((double)value, unit);

        public double Value { get; }
        public ShotDensityUnit Unit { get; }
        public BaseDimensions Dimensions => Info.BaseDimensions;
        public QuantityInfo<ShotDensityUnit> QuantityInfo => Info;

        QuantityValue IQuantity.Value => Value;
        Enum IQuantity.Unit => Unit;
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        /// As(ShotsPerFoot) on 19.685 ReciprocalMeter multiplies by 0.3048 and gives about 6.
        /// Between ShotsPerMeter and ReciprocalMeter the number is unchanged.
        /// </summary>
        public double As(ShotDensityUnit unit) => s_conversions.Convert(Value, Unit, unit);
        /// <summary>
        /// ToUnit returns a fresh instance built from As, so the stored unit changes while the
        /// original stays as it was.
        /// </summary>
        public ShotDensity ToUnit(ShotDensityUnit unit) => new ShotDensity(As(unit), unit);

        double IQuantity.As(Enum unit) => As(s_conversions.Typed(unit));
        double IQuantity.As(UnitSystem unitSystem) => As(s_conversions.UnitFor(unitSystem));
        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(s_conversions.Typed(unit));
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        IQuantity<ShotDensityUnit> IQuantity<ShotDensityUnit>.ToUnit(ShotDensityUnit unit) => ToUnit(unit);
        IQuantity<ShotDensityUnit> IQuantity<ShotDensityUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        /// <summary>
        /// Equality with a tolerance compares in this unit. 6 ShotsPerFoot against 20 ShotsPerMeter
        /// differs by about 0.096 shots per foot, so a tolerance of 0.1 ShotsPerFoot passes.
        /// </summary>
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        public override string ToString() => ToString(null, null);
        public string ToString(IFormatProvider provider) => ToString(null, provider);
        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format ?? "g", provider);
    }
}
