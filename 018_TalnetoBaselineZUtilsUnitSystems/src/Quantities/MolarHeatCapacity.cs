// Own code of this project: the quantity MolarHeatCapacity that the unit systems and mappers of this part list.
// It converts through its base unit, JoulePerMoleKelvin.
using System;
using System.Collections.Generic;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    /// Heat capacity per amount of substance.
    /// </summary>
    public readonly struct MolarHeatCapacity : IQuantity<MolarHeatCapacityUnit>
    {
        /// <summary>
        /// One BTU per pound-mole per degree Rankine counts here as 4.1868 J/(mol K), so 2 of them
        /// go to 8.3736 in the base unit. JoulePerMoleKelvin has factor 1.
        /// </summary>
        private static readonly UnitConversions<MolarHeatCapacityUnit> s_conversions = new UnitConversions<MolarHeatCapacityUnit>(new Dictionary<MolarHeatCapacityUnit, UnitConversion>
        {
            { MolarHeatCapacityUnit.BritishThermalUnitPerPoundMoleDegreeRankin, UnitConversion.Factor(4.1868) },
            { MolarHeatCapacityUnit.JoulePerMoleKelvin, UnitConversion.Factor(1) },
        });

        public MolarHeatCapacity(double value, MolarHeatCapacityUnit unit)
        {
            Value = s_conversions.EnsureValid(value, unit);
            // Unit keeps the unit asked for, and no base-unit copy is stored, so every As call
            // converts from this pair.
            Unit = unit;
        }

        public static MolarHeatCapacityUnit BaseUnit => MolarHeatCapacityUnit.JoulePerMoleKelvin;

        /// <summary>
        /// The dimensions are length squared, mass, time to the power -2, temperature to the power
        /// -1 and amount to the power -1. These match J/(mol K), since a joule is kg m squared per
        /// second squared.
        /// </summary>
        public static QuantityInfo<MolarHeatCapacityUnit> Info { get; } = new QuantityInfo<MolarHeatCapacityUnit>(nameof(MolarHeatCapacity),
            s_conversions.UnitInfos, MolarHeatCapacityUnit.JoulePerMoleKelvin, new MolarHeatCapacity(0, MolarHeatCapacityUnit.JoulePerMoleKelvin), new BaseDimensions(2, 1, -2, 0, -1, -1, 0));

        public static MolarHeatCapacity From(QuantityValue value, MolarHeatCapacityUnit unit) => new MolarHeatCapacity((double)value, unit);

        public double Value { get; }
        public MolarHeatCapacityUnit Unit { get; }
        public BaseDimensions Dimensions => Info.BaseDimensions;
        public QuantityInfo<MolarHeatCapacityUnit> QuantityInfo => Info;

        QuantityValue IQuantity.Value => Value;
        Enum IQuantity.Unit => Unit;
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        /// From JoulePerMoleKelvin to the BTU unit, the value is divided by 4.1868, so 8.3736 gives
        /// 2.
        /// </summary>
        public double As(MolarHeatCapacityUnit unit) => s_conversions.Convert(Value, Unit, unit);
        public MolarHeatCapacity ToUnit(MolarHeatCapacityUnit unit) => new MolarHeatCapacity(As(unit), unit);

        double IQuantity.As(Enum unit) => As(s_conversions.Typed(unit));
        double IQuantity.As(UnitSystem unitSystem) => As(s_conversions.UnitFor(unitSystem));
        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(s_conversions.Typed(unit));
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        IQuantity<MolarHeatCapacityUnit> IQuantity<MolarHeatCapacityUnit>.ToUnit(MolarHeatCapacityUnit unit) => ToUnit(unit);
        IQuantity<MolarHeatCapacityUnit> IQuantity<MolarHeatCapacityUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        /// <summary>
        /// Both this and tolerance are read in this instance's unit, so a tolerance given in J/(mol
        /// K) still works against a value held in the BTU unit.
        /// </summary>
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        public override string ToString() => ToString(null, null);
        public string ToString(IFormatProvider provider) => ToString(null, provider);
        /// <summary>
        /// A null format becomes "g" before QuantityFormatter.Format runs. The parameterless and
        /// provider-only overloads both pass a null format, so they share this default.
        /// </summary>
        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format ?? "g", provider);
    }
}
