// Own code of this project: the quantity RockModulus that the unit systems and mappers of this part list.
// It converts through its base unit, Pascal.
using System;
using System.Collections.Generic;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    /// Elastic modulus of rock.
    /// </summary>
    public readonly struct RockModulus : IQuantity<RockModulusUnit>
    {
        /// <summary>
        /// Factors take each unit to pascals. PoundForcePerSquareFeet and PoundForcePerSquareFoot
        /// carry the same factor, so either spelling converts identically.
        /// MegapoundForcePerSquareInch is a million psi, 6.894757293168361e9 Pa.
        /// KilogramForcePerSquareCentimeter is ten thousand kgf per square metre, 98066.5 Pa.
        /// </summary>
        private static readonly UnitConversions<RockModulusUnit> s_conversions = new UnitConversions<RockModulusUnit>(new Dictionary<RockModulusUnit, UnitConversion>
        {
            { RockModulusUnit.Gigapascal, UnitConversion.Factor(1e9) },
            { RockModulusUnit.KilogramForcePerSquareCentimeter, UnitConversion.Factor(98066.5) },
            { RockModulusUnit.KilogramForcePerSquareMeter, UnitConversion.Factor(9.80665) },
            { RockModulusUnit.Kilopascal, UnitConversion.Factor(1e3) },
            { RockModulusUnit.Megapascal, UnitConversion.Factor(1e6) },
            { RockModulusUnit.MegapoundForcePerSquareInch, UnitConversion.Factor(6.894757293168361e9) },
            { RockModulusUnit.Pascal, UnitConversion.Factor(1) },
            { RockModulusUnit.PoundForcePerSquareFeet, UnitConversion.Factor(47.88025898033584) },
            { RockModulusUnit.PoundForcePerSquareFoot, UnitConversion.Factor(47.88025898033584) },
            { RockModulusUnit.PoundForcePerSquareInch, UnitConversion.Factor(6894.757293168361) },
        });

        public RockModulus(double value, RockModulusUnit unit)
        {
            Value = s_conversions.EnsureValid(value, unit);
            // Unit is kept as asked, so a modulus built in Gigapascal stays in Gigapascal until
            // ToUnit is called.
            Unit = unit;
        }

        public static RockModulusUnit BaseUnit => RockModulusUnit.Pascal;

        /// <summary>
        /// The dimensions are length to the power -1, mass and time to the power -2, those of a
        /// pascal, kg/(m s squared). The zero instance needs s_conversions, so that field is
        /// declared first.
        /// </summary>
        public static QuantityInfo<RockModulusUnit> Info { get; } = new QuantityInfo<RockModulusUnit>(nameof(RockModulus),
            s_conversions.UnitInfos, RockModulusUnit.Pascal, new RockModulus(0, RockModulusUnit.Pascal), new BaseDimensions(-1, 1, -2, 0, 0, 0, 0));

        public static RockModulus From(QuantityValue value, RockModulusUnit unit) => new RockModulus((double)value, unit);

        public double Value { get; }
        public RockModulusUnit Unit { get; }
        public BaseDimensions Dimensions => Info.BaseDimensions;
        public QuantityInfo<RockModulusUnit> QuantityInfo => Info;

        QuantityValue IQuantity.Value => Value;
        Enum IQuantity.Unit => Unit;
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        /// 10 Gigapascal is 1e10 Pa, and As(MegapoundForcePerSquareInch) divides that by
        /// 6.894757293168361e9 to give about 1.4504.
        /// </summary>
        public double As(RockModulusUnit unit) => s_conversions.Convert(Value, Unit, unit);
        /// <summary>
        /// Each ToUnit call converts and revalidates. Taking 1 Pascal to PoundForcePerSquareInch
        /// and back may not return exactly 1, because each step rounds in double.
        /// </summary>
        public RockModulus ToUnit(RockModulusUnit unit) => new RockModulus(As(unit), unit);

        double IQuantity.As(Enum unit) => As(s_conversions.Typed(unit));
        double IQuantity.As(UnitSystem unitSystem) => As(s_conversions.UnitFor(unitSystem));
        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(s_conversions.Typed(unit));
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        IQuantity<RockModulusUnit> IQuantity<RockModulusUnit>.ToUnit(RockModulusUnit unit) => ToUnit(unit);
        IQuantity<RockModulusUnit> IQuantity<RockModulusUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(s_conversions.UnitFor(unitSystem));
        /// <summary>
        /// With a tolerance of 1 Megapascal and this in PoundForcePerSquareInch, the tolerance
        /// becomes about 145.04 psi before the absolute difference is compared against it.
        /// </summary>
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        public override string ToString() => ToString(null, null);
        public string ToString(IFormatProvider provider) => ToString(null, provider);
        /// <summary>
        /// Formatting uses "g" whenever format is null, which includes both shorter ToString
        /// overloads.
        /// </summary>
        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format ?? "g", provider);
    }
}
