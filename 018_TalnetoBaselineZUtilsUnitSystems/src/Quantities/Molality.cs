// Own code of this project: the quantity Molality that the unit systems and mappers of this part list.
// It converts through its base unit, MolePerKilogram.
using System;
using System.Collections.Generic;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    /// Amount of substance per mass of solvent.
    /// </summary>
    public readonly struct Molality : IQuantity<MolalityUnit>
    {
        /// <summary>
        /// Factors take each unit to mol/kg. A mole per pound is 1 / 0.45359237, about 2.2046
        /// mol/kg. A pound-mole per pound reduces to 1000 mol/kg, the same factor as a kilomole per
        /// kilogram, so 1 in either of those two units converts to 1 in the other.
        /// </summary>
        private static readonly UnitConversions<MolalityUnit> s_conversions = new UnitConversions<MolalityUnit>(new Dictionary<MolalityUnit, UnitConversion>
        {
            { MolalityUnit.KilomolePerKilogram, UnitConversion.Factor(1e3) },
            { MolalityUnit.MolePerKilogram, UnitConversion.Factor(1) },
            { MolalityUnit.MolePerPound, UnitConversion.Factor(1 / 0.45359237) },
            { MolalityUnit.PoundMolePerPound, UnitConversion.Factor(1e3) },
        });

        public Molality(double value, MolalityUnit unit)
        {
            Value = s_conversions.EnsureValid(value, unit);
            Unit = unit;
        }

        public static MolalityUnit BaseUnit => MolalityUnit.MolePerKilogram;

        /// <summary>
        /// In UnitsNet's order of length, mass, time, current, temperature, amount and luminous
        /// intensity, the dimensions are mass to the power -1 and amount to the power 1, as for
        /// mol/kg. The zero instance needs s_conversions, so that field sits above Info.
        /// </summary>
        public static QuantityInfo<MolalityUnit> Info { get; } = new QuantityInfo<MolalityUnit>(nameof(Molality),
            s_conversions.UnitInfos, MolalityUnit.MolePerKilogram, new Molality(0, MolalityUnit.MolePerKilogram), new BaseDimensions(0, -1, 0, 0, 0, 1, 0));

        /// <summary>
        /// The QuantityValue is cast to double, the only storage type of this struct, and then
        /// passes through the constructor's EnsureValid call.
        /// </summary>
        public static Molality From(QuantityValue value, MolalityUnit unit) => new Molality((double)value, unit);

        public double Value { get; }
        public MolalityUnit Unit { get; }
        public BaseDimensions Dimensions => Info.BaseDimensions;
        public QuantityInfo<MolalityUnit> QuantityInfo => Info;

        QuantityValue IQuantity.Value => Value;
        Enum IQuantity.Unit => Unit;
        QuantityInfo IQuantity.QuantityInfo => Info;

        public double As(MolalityUnit unit) => s_conversions.Convert(Value, Unit, unit);
        /// <summary>
        /// ToUnit(MolePerPound) on 3 MolePerKilogram gives 3 times 0.45359237, about 1.3608. The
        /// result is a new instance that goes through EnsureValid again.
        /// </summary>
        public Molality ToUnit(MolalityUnit unit) => new Molality(As(unit), unit);

        /// <summary>
        /// Untyped Enum units and UnitSystem choices are first turned into a MolalityUnit by
        /// s_conversions and then handled by the typed As and ToUnit, so all paths share one table.
        /// </summary>
        double IQuantity.As(Enum unit) => As(s_conversions.Typed(unit));
        double IQuantity.As(UnitSystem unitSystem) => As(s_conversions.UnitFor(unitSystem));
        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(s_conversions.Typed(unit));
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        IQuantity<MolalityUnit> IQuantity<MolalityUnit>.ToUnit(MolalityUnit unit) => ToUnit(unit);
        IQuantity<MolalityUnit> IQuantity<MolalityUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        public override string ToString() => ToString(null, null);
        public string ToString(IFormatProvider provider) => ToString(null, provider);
        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format ?? "g", provider);
    }
}
