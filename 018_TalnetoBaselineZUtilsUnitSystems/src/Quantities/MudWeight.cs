using System;
using System.Linq;
using System.Collections.Generic;
using System.Globalization;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;

using Talneto.BaselineZ.Utils.UnitSystems.Units;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{

	/// <summary>
	/// Value type that pairs a magnitude with one of the MudWeightUnit members. Every conversion
	/// passes through kilograms per cubic metre, so each unit needs one factor into the base unit
	/// and the inverse factor out of it. Those two switch tables must stay mirror images of each
	/// other.
	/// </summary>
	public struct MudWeight : IQuantity<MudWeightUnit>, IEquatable<MudWeight>, IComparable, IComparable<MudWeight>, IConvertible, IFormattable
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        /// Kept in whatever unit the instance was built with, not normalised. Equality, ordering
        /// and arithmetic therefore convert the other operand before they compare or combine.
        /// </summary>
        private readonly double _value;

		/// <summary>
		///     The numeric value this quantity was constructed with.
		/// </summary>
		public double Value => _value;

		/// <summary>
		///     Creates the quantity with a value in the <see cref="BaseUnit"/>.
		/// </summary>
		/// <param name="value">The numeric value to contruct this quantity with.</param>
		/// <param name="unit">The unit representation to contruct this quantity with.</param>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		public MudWeight(double value, MudWeightUnit unit)
        {
			// Undefined is excluded because neither conversion switch has a case for it, so any
			// later conversion would throw.
			if (unit == MudWeightUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // Rejects NaN and infinities. Every operator that builds a new MudWeight passes
            // through here, so a result that overflows or divides by zero throws instead of
            // carrying a non-finite value.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

		/// <summary>
		///     Creates the quantity with a value in the specified <paramref name="unitSystem"/>.
		/// </summary>
		/// <param name="value">The value to contruct this quantity with.</param>
		/// <param name="unitSystem">The unit system to create the quantity with.</param>
		/// <exception cref="ArgumentNullException">If unitSystem is null.</exception>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		public MudWeight(double value, UnitSystem unitSystem)
        {
            // Unlike the unit constructor, this one checks the unit system first and throws on
            // null before the value is validated.
            if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));
            // Takes the first matching UnitInfo, so the order of the list in Info decides which
            // unit is chosen when several match. If nothing matches, _unit is never assigned and
            // the throw below fires.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, nameof(value));
			// The value is assigned before the unit lookup is tested. A failed lookup therefore
			// still ends in an exception, and no half-built instance escapes.
			_unit = firstUnitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

		/// <summary>
		///     The <see cref="MudWeightUnit" /> that is used to construct an instance of <see cref="MudWeight"/>
		///     when not specifying the unit.
		/// </summary>
		public static MudWeightUnit BaseUnit { get; } = MudWeightUnit.KilogramPerCubicMeter;

        /// <summary>
        /// Creates an instance representing 0.
        /// </summary>
        public static MudWeight Zero { get; } = new MudWeight(0, BaseUnit);


        #region Static Properties
        /// <summary>
        ///     Represents the largest possible value of <see cref="MudWeight"/>.
        /// </summary>
		[Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static MudWeight MaxValue { get; } = new MudWeight(double.MaxValue, BaseUnit);

		/// <summary>
		///     Represents the smallest possible value of <see cref="MudWeight"/>.
		/// </summary>
		[Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static MudWeight MinValue { get; } = new MudWeight(double.MinValue, BaseUnit);

        /// <summary>
        ///     The <see cref="BaseDimensions"/> for this unit.
        /// </summary>
        /// <remarks>
        ///     For all units of the same physical quantity this will be the same.
        ///     For example, <see cref="Length"/> and <see cref="LengthUnit.Foot"/> will
        ///     both return <see cref="BaseDimensions"/> with L=1 and all other
        ///     dimensions having a zero exponent.
        ///
        ///     The <see cref="BaseDimensions"/> is a vector of the 7 SI base unit 
        ///     dimensional exponents for length, mass, time, electric current,
        ///     thermodynamic temperature, amount of substance, and luminous intensity.
        /// </remarks>
		public static BaseDimensions BaseDimensions { get; } = new BaseDimensions(-3, 1, 0, 0, 0, 0, 0);

		/// <summary>
		/// Kept only to satisfy the IQuantity contract. This quantity has no entry of its own in
		/// the library's QuantityType enum.
		/// </summary>
		[Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
		public static QuantityType QuantityType { get; } = QuantityType.Undefined;

        /// <summary>
        ///     All units of measurement for the <see cref="MudWeight"/> quantity.
        /// </summary>
		public static MudWeightUnit[] Units { get; } = Enum.GetValues(typeof(MudWeightUnit)).Cast<MudWeightUnit>().Except(new[]{MudWeightUnit.Undefined}).ToArray();

        /// <summary>
        /// The <see cref="QuantityInfo"/> for this quantity.
        /// </summary>
        /// <remarks>
        /// An instance of the <see cref="QuantityInfo{TUnitType}"/> containing the specific unit types and the relationship between 
        /// units contains.
        /// </remarks>
		public static QuantityInfo<MudWeightUnit> Info { get; } = new QuantityInfo<MudWeightUnit>("MudWeight",
            new UnitInfo<MudWeightUnit>[]
            {
                new UnitInfo<MudWeightUnit>(MudWeightUnit.BarPerMeterEq, BaseUnits.Undefined),
                new UnitInfo<MudWeightUnit>(MudWeightUnit.GramPerCubicCentimeter, BaseUnits.Undefined),
                new UnitInfo<MudWeightUnit>(MudWeightUnit.KilogramPerCubicMeter, BaseUnits.Undefined),
                new UnitInfo<MudWeightUnit>(MudWeightUnit.KilogramPerSquareCentimeterPerFoot, BaseUnits.Undefined),
                new UnitInfo<MudWeightUnit>(MudWeightUnit.KilogramPerSquareCentimeterPerMeter, BaseUnits.Undefined),
                new UnitInfo<MudWeightUnit>(MudWeightUnit.KilopascalPerFootEq, BaseUnits.Undefined),
                new UnitInfo<MudWeightUnit>(MudWeightUnit.KilopascalPerMeterEq, BaseUnits.Undefined),
                new UnitInfo<MudWeightUnit>(MudWeightUnit.PascalPerMeterEq, BaseUnits.Undefined),
                new UnitInfo<MudWeightUnit>(MudWeightUnit.PoundForcePerSquareInchPerFoot, BaseUnits.Undefined),
                new UnitInfo<MudWeightUnit>(MudWeightUnit.PoundForcePerSquareInchPerMeter, BaseUnits.Undefined),
                new UnitInfo<MudWeightUnit>(MudWeightUnit.PoundPerBarrel, BaseUnits.Undefined),
                new UnitInfo<MudWeightUnit>(MudWeightUnit.PoundPerCubicFoot, BaseUnits.Undefined),
                new UnitInfo<MudWeightUnit>(MudWeightUnit.PoundPerCubicInch, BaseUnits.Undefined),
                new UnitInfo<MudWeightUnit>(MudWeightUnit.PoundPerGallon, BaseUnits.Undefined),
                new UnitInfo<MudWeightUnit>(MudWeightUnit.PoundPerUSGallon, BaseUnits.Undefined),
                new UnitInfo<MudWeightUnit>(MudWeightUnit.SpecificGravity, BaseUnits.Undefined),
            },
            BaseUnit, Zero, BaseDimensions);
        #endregion

        #region Properties

        /// <summary>
        ///     Gets the value of this quantity converted <i>to</i> <see cref="BaseUnit"/>.
        /// </summary>
        /// <returns>Value of this quantity in the base unit.</returns>
        private double GetValueInBaseUnit()
        {
            // Switches on Unit rather than _unit, so a default-constructed instance converts as
            // the base unit.
            switch (Unit)
            {
                // Pressure gradients become equivalent densities by dividing by standard gravity,
                // 9.80665 m/s². Bar to pascal is ×100000. Example: 0.1 bar/m = 10000 Pa/m, and
                // 10000 / 9.80665 ≈ 1019.7 kg/m³.
                case MudWeightUnit.BarPerMeterEq: return (_value * 100000) / 9.80665;
                // 1 g = 0.001 kg and 1 cm³ = 1e-6 m³, so the net factor is ×1000. Example: 1.2
                // g/cm³ = 1200 kg/m³.
                case MudWeightUnit.GramPerCubicCentimeter: return (_value * 0.001) / 1e-6;
                case MudWeightUnit.KilogramPerCubicMeter: return _value;
                // Here kg/cm² is read as a force per area, so g cancels. 1 kg/cm² = 1e4 kg/m², and
                // spreading that over 0.3048 m gives 1e4 / 0.3048 = 1 / 3.048e-5 ≈ 32808.4 kg/m³
                // per unit.
                case MudWeightUnit.KilogramPerSquareCentimeterPerFoot: return _value / 3.048e-5;
                // 1 kg/cm² per metre = 1e4 kg/m² per metre, so the factor is ×10000.
                case MudWeightUnit.KilogramPerSquareCentimeterPerMeter: return _value / 1e-4;
                // 2.98906692 equals 9.80665 × 0.3048, which is gravity times the length of a foot.
                // kPa/ft therefore becomes kg/m³ as value × 1000 / (g × 0.3048).
                case MudWeightUnit.KilopascalPerFootEq: return (_value * 1e3) / 2.98906692;
                case MudWeightUnit.KilopascalPerMeterEq: return (_value * 1e3) / 9.80665;
                case MudWeightUnit.PascalPerMeterEq: return _value / 9.80665;
                // 6894.75729316836 Pa per psi, combined with the same g × 0.3048 divisor. Example:
                // 0.052 psi/ft ≈ 358.5 Pa/ft ≈ 119.9 kg/m³.
                case MudWeightUnit.PoundForcePerSquareInchPerFoot: return (_value * 6.89475729316836e+3) / 2.98906692;
                case MudWeightUnit.PoundForcePerSquareInchPerMeter: return (_value * 6.89475729316836e+3) / 9.80665;
                // 0.45359237 kg per pound and 0.158987294928 m³ per barrel. Example: 10 lb/bbl ≈
                // 28.53 kg/m³.
                case MudWeightUnit.PoundPerBarrel: return (_value * 0.45359237) / 0.158987294928;
                // 0.028316846592 m³ per cubic foot. Example: 62.4 lb/ft³ ≈ 999.6 kg/m³.
                case MudWeightUnit.PoundPerCubicFoot: return (_value * 0.45359237) / 0.028316846592;
                // 1.6387064e-5 m³ per cubic inch, so 1 lb/in³ ≈ 27679.9 kg/m³.
                case MudWeightUnit.PoundPerCubicInch: return (_value * 0.45359237) / 1.6387064e-5;
                // 3.785411784e-3 m³ per gallon. Example: 10 lb/gal ≈ 1198.26 kg/m³.
                case MudWeightUnit.PoundPerGallon: return (_value * 0.45359237) / 3.785411784e-3;
                // The single factor 119.826427316897 equals 0.45359237 / 0.003785411784. This case
                // and the PoundPerGallon case give the same result for the same input.
                case MudWeightUnit.PoundPerUSGallon: return _value * 119.826427316897;
                // A specific gravity of 1 is taken as 1000 kg/m³. Example: SG 1.44 = 1440 kg/m³.
                case MudWeightUnit.SpecificGravity: return _value * 1e3;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// Returns a new instance whose unit is the base unit. The value is re-validated by the
        /// constructor.
        /// </summary>
        internal MudWeight ToBaseUnit()
        {
            // Same finite-value rule as any other construction: a conversion that overflows throws
            // in the constructor.
            var baseUnitValue = GetValueInBaseUnit();
			return new MudWeight(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// Converts in two steps, into kg/m³ and then out to the target unit, so each unit needs
        /// only two factors instead of one per pair.
        /// </summary>
        private double GetValueAs(MudWeightUnit unit)
        {
            // Skipping the round trip returns the stored value exactly. Going through the base
            // unit can change the last bits.
            if (Unit == unit)
                return _value;

            // Uses this instance's own unit, so a default-constructed value converts from the base
            // unit.
            var baseUnitValue = GetValueInBaseUnit();
            
            // Each case here must be the exact inverse of the matching case in GetValueInBaseUnit.
            // Otherwise a round trip through the base unit would drift.
            switch (unit)
            {
                // Example: 1019.7 kg/m³ / 100000 × 9.80665 ≈ 0.1 bar/m.
                case MudWeightUnit.BarPerMeterEq: return (baseUnitValue / 100000) * 9.80665;
                case MudWeightUnit.GramPerCubicCentimeter: return (baseUnitValue / 0.001) * 1e-6;
                case MudWeightUnit.KilogramPerCubicMeter: return baseUnitValue;
                case MudWeightUnit.KilogramPerSquareCentimeterPerFoot: return baseUnitValue * 3.048e-5;
                case MudWeightUnit.KilogramPerSquareCentimeterPerMeter: return baseUnitValue * 1e-4;
                case MudWeightUnit.KilopascalPerFootEq: return (baseUnitValue / 1e3) * 2.98906692;
                case MudWeightUnit.KilopascalPerMeterEq: return (baseUnitValue / 1e3) * 9.80665;
                // Multiplies by g. Example: 1000 kg/m³ ≈ 9806.65 Pa/m.
                case MudWeightUnit.PascalPerMeterEq: return baseUnitValue * 9.80665;
                case MudWeightUnit.PoundForcePerSquareInchPerFoot: return (baseUnitValue / 6.89475729316836e+3) * 2.98906692;
                case MudWeightUnit.PoundForcePerSquareInchPerMeter: return (baseUnitValue / 6.89475729316836e+3) * 9.80665;
                case MudWeightUnit.PoundPerBarrel: return (baseUnitValue / 0.45359237) * 0.158987294928;
                case MudWeightUnit.PoundPerCubicFoot: return (baseUnitValue / 0.45359237) * 0.028316846592;
                case MudWeightUnit.PoundPerCubicInch: return (baseUnitValue / 0.45359237) * 1.6387064e-5;
                case MudWeightUnit.PoundPerGallon: return (baseUnitValue / 0.45359237) * 3.785411784e-3;
                // Inverse of the single factor above. Example: 1198.26 kg/m³ ≈ 10 lb/US gal.
                case MudWeightUnit.PoundPerUSGallon: return baseUnitValue / 119.826427316897;
                // Example: 1440 kg/m³ → SG 1.44.
                case MudWeightUnit.SpecificGravity: return baseUnitValue / 1e3;
                default:
                    // Reached only for enum values that have no case, such as Undefined or a cast
                    // integer.
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

		/// <summary>
		///     The <see cref="MudWeightUnit" /> this quantity was constructed with.
		/// </summary>
		public MudWeightUnit Unit => _unit.GetValueOrDefault(BaseUnit);
		/// <summary>
		/// Nullable so that default(MudWeight), which never runs a constructor, still reports the
		/// base unit with a value of 0 instead of Undefined.
		/// </summary>
		private readonly MudWeightUnit? _unit;

		/// <summary>
		/// The non-generic interface exposes the unit as a plain Enum. It carries the same BaseUnit
		/// fallback.
		/// </summary>
		Enum IQuantity.Unit => Unit;

		/// <summary>
        ///     Gets the <see cref="UnitsNet.QuantityInfo"/> that contains information about this quantity.
        /// </summary>
        public QuantityInfo<MudWeightUnit> QuantityInfo => Info;

		/// <summary>
		/// Non-generic view of the same static Info.
		/// </summary>
		UnitsNet.QuantityInfo IQuantity.QuantityInfo => Info;

		/// <summary>
		///     The <see cref="UnitsNet.QuantityType"/> this quantity is of.
		/// </summary>
		public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions"/> of this quantity.
        /// </summary>
		public BaseDimensions Dimensions => BaseDimensions;

		#endregion

		#region Conversion Properties

		/// <summary>
		///     Get MudWeight in BarsPerMeterEq.
		/// </summary>
		public double BarsPerMeterEq => As(MudWeightUnit.BarPerMeterEq);

		/// <summary>
		///     Get MudWeight in GramsPerCubicCentimeter.
		/// </summary>
		public double GramsPerCubicCentimeter => As(MudWeightUnit.GramPerCubicCentimeter);

		/// <summary>
		///     Get MudWeight in KilogramsPerCubicMeter.
		/// </summary>
		public double KilogramsPerCubicMeter => As(MudWeightUnit.KilogramPerCubicMeter);

		/// <summary>
		///     Get MudWeight in KilogramsPerSquareCentimeterPerFoot.
		/// </summary>
		public double KilogramsPerSquareCentimeterPerFoot => As(MudWeightUnit.KilogramPerSquareCentimeterPerFoot);

		/// <summary>
		///     Get MudWeight in KilogramsPerSquareCentimeterPerMeter.
		/// </summary>
		public double KilogramsPerSquareCentimeterPerMeter => As(MudWeightUnit.KilogramPerSquareCentimeterPerMeter);

		/// <summary>
		///     Get MudWeight in KilopascalsPerFootEq.
		/// </summary>
		public double KilopascalsPerFootEq => As(MudWeightUnit.KilopascalPerFootEq);

		/// <summary>
		///     Get MudWeight in KilopascalsPerMeterEq.
		/// </summary>
		public double KilopascalsPerMeterEq => As(MudWeightUnit.KilopascalPerMeterEq);

		/// <summary>
		///     Get MudWeight in PascalsPerMeterEq.
		/// </summary>
		public double PascalsPerMeterEq => As(MudWeightUnit.PascalPerMeterEq);

		/// <summary>
		///     Get MudWeight in PoundForcesPerSquareInchPerFoot.
		/// </summary>
		public double PoundForcesPerSquareInchPerFoot => As(MudWeightUnit.PoundForcePerSquareInchPerFoot);

		/// <summary>
		///     Get MudWeight in PoundForcesPerSquareInchPerMeter.
		/// </summary>
		public double PoundForcesPerSquareInchPerMeter => As(MudWeightUnit.PoundForcePerSquareInchPerMeter);

		/// <summary>
		///     Get MudWeight in PoundsPerBarrel.
		/// </summary>
		public double PoundsPerBarrel => As(MudWeightUnit.PoundPerBarrel);

		/// <summary>
		///     Get MudWeight in PoundsPerCubicFoot.
		/// </summary>
		public double PoundsPerCubicFoot => As(MudWeightUnit.PoundPerCubicFoot);

		/// <summary>
		///     Get MudWeight in PoundsPerCubicInch.
		/// </summary>
		public double PoundsPerCubicInch => As(MudWeightUnit.PoundPerCubicInch);

		/// <summary>
		///     Get MudWeight in PoundsPerGallon.
		/// </summary>
		public double PoundsPerGallon => As(MudWeightUnit.PoundPerGallon);

		/// <summary>
		///     Get MudWeight in PoundsPerUsGallon.
		/// </summary>
		public double PoundsPerUsGallon => As(MudWeightUnit.PoundPerUSGallon);

		/// <summary>
		///     Get MudWeight in SpecificGravitys.
		/// </summary>
		public double SpecificGravitys => As(MudWeightUnit.SpecificGravity);

		#endregion

		/// <summary>
		///     Get unit abbreviation string.
		/// </summary>
		/// <param name="unit">Unit to get abbreviation for.</param>
		/// <returns>Unit abbreviation string.</returns>
		public static string GetAbbreviation(MudWeightUnit unit)
        {
            // A null provider defers culture choice to the abbreviation cache.
            return GetAbbreviation(unit, null);
        }

		/// <summary>
		///     Get unit abbreviation string.
		/// </summary>
		/// <param name="unit">Unit to get abbreviation for.</param>
		/// <param name="provider">Format to use for localization. Defaults to <see cref="UnitAbbreviationsCache.Default"/>, which uses <see cref="CultureInfo.CurrentUICulture"/>.</param>
		/// <returns>Unit abbreviation string.</returns>
		public static string GetAbbreviation(MudWeightUnit unit, IFormatProvider provider)
		{
			// Uses the library's shared abbreviation cache. Only abbreviations registered there
			// for MudWeightUnit can be returned.
			return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
		}

		#region Static Factory Methods


		/// <summary>
		///     Creates a <see cref="MudWeight"/> from <see cref="MudWeightUnit.BarPerMeterEq"/>.
		/// </summary>
		/// <exception cref="ArgumentException">
		///     If value is NaN or Infinity.
		/// </exception>
		public static MudWeight FromBarsPerMeterEq(QuantityValue barspermetereq)
		{
			// QuantityValue is narrowed to double before validation, so decimal input can lose
			// precision here.
			double value = (double) barspermetereq;
			return new MudWeight(value, MudWeightUnit.BarPerMeterEq);
		}
		/// <summary>
		///     Creates a <see cref="MudWeight"/> from <see cref="MudWeightUnit.GramPerCubicCentimeter"/>.
		/// </summary>
		/// <exception cref="ArgumentException">
		///     If value is NaN or Infinity.
		/// </exception>
		public static MudWeight FromGramsPerCubicCentimeter(QuantityValue gramspercubiccentimeter)
		{
			double value = (double) gramspercubiccentimeter;
			return new MudWeight(value, MudWeightUnit.GramPerCubicCentimeter);
		}
		/// <summary>
		///     Creates a <see cref="MudWeight"/> from <see cref="MudWeightUnit.KilogramPerCubicMeter"/>.
		/// </summary>
		/// <exception cref="ArgumentException">
		///     If value is NaN or Infinity.
		/// </exception>
		public static MudWeight FromKilogramsPerCubicMeter(QuantityValue kilogramspercubicmeter)
		{
			double value = (double) kilogramspercubicmeter;
			return new MudWeight(value, MudWeightUnit.KilogramPerCubicMeter);
		}
		/// <summary>
		///     Creates a <see cref="MudWeight"/> from <see cref="MudWeightUnit.KilogramPerSquareCentimeterPerFoot"/>.
		/// </summary>
		/// <exception cref="ArgumentException">
		///     If value is NaN or Infinity.
		/// </exception>
		public static MudWeight FromKilogramsPerSquareCentimeterPerFoot(QuantityValue kilogramspersquarecentimeterperfoot)
		{
			double value = (double) kilogramspersquarecentimeterperfoot;
			return new MudWeight(value, MudWeightUnit.KilogramPerSquareCentimeterPerFoot);
		}
		/// <summary>
		///     Creates a <see cref="MudWeight"/> from <see cref="MudWeightUnit.KilogramPerSquareCentimeterPerMeter"/>.
		/// </summary>
		/// <exception cref="ArgumentException">
		///     If value is NaN or Infinity.
		/// </exception>
		public static MudWeight FromKilogramsPerSquareCentimeterPerMeter(QuantityValue kilogramspersquarecentimeterpermeter)
		{
			double value = (double) kilogramspersquarecentimeterpermeter;
			return new MudWeight(value, MudWeightUnit.KilogramPerSquareCentimeterPerMeter);
		}
		/// <summary>
		///     Creates a <see cref="MudWeight"/> from <see cref="MudWeightUnit.KilopascalPerFootEq"/>.
		/// </summary>
		/// <exception cref="ArgumentException">
		///     If value is NaN or Infinity.
		/// </exception>
		public static MudWeight FromKilopascalsPerFootEq(QuantityValue kilopascalsperfooteq)
		{
			double value = (double) kilopascalsperfooteq;
			return new MudWeight(value, MudWeightUnit.KilopascalPerFootEq);
		}
		/// <summary>
		///     Creates a <see cref="MudWeight"/> from <see cref="MudWeightUnit.KilopascalPerMeterEq"/>.
		/// </summary>
		/// <exception cref="ArgumentException">
		///     If value is NaN or Infinity.
		/// </exception>
		public static MudWeight FromKilopascalsPerMeterEq(QuantityValue kilopascalspermetereq)
		{
			double value = (double) kilopascalspermetereq;
			return new MudWeight(value, MudWeightUnit.KilopascalPerMeterEq);
		}
		/// <summary>
		///     Creates a <see cref="MudWeight"/> from <see cref="MudWeightUnit.PascalPerMeterEq"/>.
		/// </summary>
		/// <exception cref="ArgumentException">
		///     If value is NaN or Infinity.
		/// </exception>
		public static MudWeight FromPascalsPerMeterEq(QuantityValue pascalspermetereq)
		{
			double value = (double) pascalspermetereq;
			return new MudWeight(value, MudWeightUnit.PascalPerMeterEq);
		}
		/// <summary>
		///     Creates a <see cref="MudWeight"/> from <see cref="MudWeightUnit.PoundForcePerSquareInchPerFoot"/>.
		/// </summary>
		/// <exception cref="ArgumentException">
		///     If value is NaN or Infinity.
		/// </exception>
		public static MudWeight FromPoundForcesPerSquareInchPerFoot(QuantityValue poundforcespersquareinchperfoot)
		{
			double value = (double) poundforcespersquareinchperfoot;
			return new MudWeight(value, MudWeightUnit.PoundForcePerSquareInchPerFoot);
		}
		/// <summary>
		///     Creates a <see cref="MudWeight"/> from <see cref="MudWeightUnit.PoundForcePerSquareInchPerMeter"/>.
		/// </summary>
		/// <exception cref="ArgumentException">
		///     If value is NaN or Infinity.
		/// </exception>
		public static MudWeight FromPoundForcesPerSquareInchPerMeter(QuantityValue poundforcespersquareinchpermeter)
		{
			double value = (double) poundforcespersquareinchpermeter;
			return new MudWeight(value, MudWeightUnit.PoundForcePerSquareInchPerMeter);
		}
		/// <summary>
		///     Creates a <see cref="MudWeight"/> from <see cref="MudWeightUnit.PoundPerBarrel"/>.
		/// </summary>
		/// <exception cref="ArgumentException">
		///     If value is NaN or Infinity.
		/// </exception>
		public static MudWeight FromPoundsPerBarrel(QuantityValue poundsperbarrel)
		{
			double value = (double) poundsperbarrel;
			return new MudWeight(value, MudWeightUnit.PoundPerBarrel);
		}
		/// <summary>
		///     Creates a <see cref="MudWeight"/> from <see cref="MudWeightUnit.PoundPerCubicFoot"/>.
		/// </summary>
		/// <exception cref="ArgumentException">
		///     If value is NaN or Infinity.
		/// </exception>
		public static MudWeight FromPoundsPerCubicFoot(QuantityValue poundspercubicfoot)
		{
			double value = (double) poundspercubicfoot;
			return new MudWeight(value, MudWeightUnit.PoundPerCubicFoot);
		}
		/// <summary>
		///     Creates a <see cref="MudWeight"/> from <see cref="MudWeightUnit.PoundPerCubicInch"/>.
		/// </summary>
		/// <exception cref="ArgumentException">
		///     If value is NaN or Infinity.
		/// </exception>
		public static MudWeight FromPoundsPerCubicInch(QuantityValue poundspercubicinch)
		{
			double value = (double) poundspercubicinch;
			return new MudWeight(value, MudWeightUnit.PoundPerCubicInch);
		}
		/// <summary>
		///     Creates a <see cref="MudWeight"/> from <see cref="MudWeightUnit.PoundPerGallon"/>.
		/// </summary>
		/// <exception cref="ArgumentException">
		///     If value is NaN or Infinity.
		/// </exception>
		public static MudWeight FromPoundsPerGallon(QuantityValue poundspergallon)
		{
			double value = (double) poundspergallon;
			return new MudWeight(value, MudWeightUnit.PoundPerGallon);
		}
		/// <summary>
		///     Creates a <see cref="MudWeight"/> from <see cref="MudWeightUnit.PoundPerUSGallon"/>.
		/// </summary>
		/// <exception cref="ArgumentException">
		///     If value is NaN or Infinity.
		/// </exception>
		public static MudWeight FromPoundsPerUsGallon(QuantityValue poundsperusgallon)
		{
			double value = (double) poundsperusgallon;
			return new MudWeight(value, MudWeightUnit.PoundPerUSGallon);
		}
		/// <summary>
		///     Creates a <see cref="MudWeight"/> from <see cref="MudWeightUnit.SpecificGravity"/>.
		/// </summary>
		/// <exception cref="ArgumentException">
		///     If value is NaN or Infinity.
		/// </exception>
		public static MudWeight FromSpecificGravitys(QuantityValue specificgravitys)
		{
			double value = (double) specificgravitys;
			return new MudWeight(value, MudWeightUnit.SpecificGravity);
		}

		/// <summary>
		///     Dynamically convert from value and unit enum <see cref="MudWeightUnit" /> to <see cref="MudWeight" />.
		/// </summary>
		/// <param name="value">Value to convert from.</param>
		/// <param name="fromUnit">Unit to convert from.</param>
		/// <returns>MudWeight unit value.</returns>
		public static MudWeight From(QuantityValue value, MudWeightUnit fromUnit)
        {
			// Also serves as the factory callback for Parse and TryParse below.
			return new MudWeight((double)value, fromUnit);
        }

		/// <summary>
		/// Null provider: the library parser picks the culture.
		/// </summary>
		public static MudWeight Parse(string str)
		{
			return Parse(str, null);
		}

		public static MudWeight Parse(string str, IFormatProvider provider)
		{
			// The library parser splits number and unit and then builds the result through From.
			// Strings whose unit abbreviation is not registered for MudWeightUnit fail.
			return QuantityParser.Default.Parse<MudWeight, MudWeightUnit>(
				str,
				provider,
				From);
		}

		public static bool TryParse(string str, out MudWeight result)
		{
			return TryParse(str, null, out result);
		}

		/// <summary>
		/// Returns false instead of throwing on unparsable input. On failure, result is left at the
		/// parser's default.
		/// </summary>
		public static bool TryParse(string str, IFormatProvider provider, out MudWeight result)
		{
			return QuantityParser.Default.TryParse<MudWeight, MudWeightUnit>(
				str,
				provider,
				From,
				out result);
		}

		/// <summary>
		/// Unit-only parsing resolves against the same abbreviation cache that formatting uses.
		/// </summary>
		public static MudWeightUnit ParseUnit(string str)
		{
			return ParseUnit(str, null);
		}

		public static MudWeightUnit ParseUnit(string str, IFormatProvider provider)
		{
			return UnitParser.Default.Parse<MudWeightUnit>(str, provider);
		}

		public static bool TryParseUnit(string str, out MudWeightUnit unit)
		{
			return TryParseUnit(str, null, out unit);
		}

		/// <summary>
		/// Non-throwing variant of ParseUnit.
		/// </summary>
		public static bool TryParseUnit(string str, IFormatProvider provider, out MudWeightUnit unit)
		{
			return UnitParser.Default.TryParse<MudWeightUnit>(str, provider, out unit);
		}

		#endregion

		#region Arithmetic Operators

		/// <summary>
		/// Negation keeps the unit. Negative values are accepted because only non-finite values are
		/// rejected.
		/// </summary>
		public static MudWeight operator -(MudWeight right)
		{
			return new MudWeight(-right.Value, right.Unit);
		}

		/// <summary>
		/// The result is in the left operand's unit. The right operand is converted into that unit
		/// first, so the operand order decides the output unit.
		/// </summary>
		public static MudWeight operator +(MudWeight left, MudWeight right)
		{
			return new MudWeight(left.Value + right.GetValueAs(left.Unit), left.Unit);
		}

		/// <summary>
		/// Same unit rule as addition. Subtracting two equal values in different units may give a
		/// tiny nonzero result because of conversion rounding.
		/// </summary>
		public static MudWeight operator -(MudWeight left, MudWeight right)
		{
			return new MudWeight(left.Value - right.GetValueAs(left.Unit), left.Unit);
		}

		/// <summary>
		/// Scaling keeps the quantity's unit. A product that overflows to infinity throws in the
		/// constructor.
		/// </summary>
		public static MudWeight operator *(double left, MudWeight right)
		{
			return new MudWeight(left * right.Value, right.Unit);
		}

		public static MudWeight operator *(MudWeight left, double right)
		{
			return new MudWeight(left.Value * right, left.Unit);
		}

		/// <summary>
		/// Dividing by zero yields an infinity or NaN, and the constructor then throws
		/// ArgumentException rather than returning it.
		/// </summary>
		public static MudWeight operator /(MudWeight left, double right)
		{
			return new MudWeight(left.Value / right, left.Unit);
		}

		/// <summary>
		/// The ratio is dimensionless and is taken in the base unit, so the result does not depend
		/// on either operand's unit. It is returned as a raw double, not passed through the
		/// constructor, so dividing by a zero quantity gives infinity or NaN here.
		/// </summary>
		public static double operator /(MudWeight left, MudWeight right)
		{
			return left.KilogramsPerCubicMeter / right.KilogramsPerCubicMeter;
		}

		#endregion
		
		#region Relational Operators

		/// <summary>
		/// All relational operators compare in the left operand's unit after converting the right
		/// one.
		/// </summary>
		public static bool operator <=(MudWeight left, MudWeight right)
		{
			return left.Value <= right.GetValueAs(left.Unit);
		}

		public static bool operator >=(MudWeight left, MudWeight right)
		{
			return left.Value >= right.GetValueAs(left.Unit);
		}

		public static bool operator <(MudWeight left, MudWeight right)
		{
			return left.Value < right.GetValueAs(left.Unit);
		}

		public static bool operator >(MudWeight left, MudWeight right)
		{
			return left.Value > right.GetValueAs(left.Unit);
		}

		/// <summary>
		/// Delegates to Equals, which compares exactly after conversion.
		/// </summary>
		public static bool operator ==(MudWeight left, MudWeight right)
		{
			return left.Equals(right);
		}

		/// <summary>
		/// Defined as the negation of == so the two can never disagree.
		/// </summary>
		public static bool operator !=(MudWeight left, MudWeight right)
		{
			return !(left == right);
		}

		/// <inheritdoc />
		public int CompareTo(object obj)
		{
			// The non-generic contract is stricter than usual: null throws instead of sorting
			// first.
			if (obj is null) throw new ArgumentNullException(nameof(obj));
			// Any non-MudWeight argument is rejected with an ArgumentException.
			if(!(obj is MudWeight objMudWeight))
				throw new ArgumentException("Expected type MudWeight.", nameof(obj));

			return CompareTo(objMudWeight);
		}

		/// <inheritdoc />
		public int CompareTo(MudWeight other)
		{
			// Compared in this instance's unit. Because the other value is converted, two values
			// that are equal in one unit can compare as unequal after rounding.
			return _value.CompareTo(other.GetValueAs(this.Unit));
		}

		/// <inheritdoc />
		public override bool Equals(object obj)
		{
			// Boxed values of other types, and null, are simply unequal, never an exception.
			if(ReferenceEquals(null, obj) || !(obj is MudWeight objMudWeight)) return false;

			return Equals(objMudWeight);
		}

		/// <inheritdoc />
		public bool Equals(MudWeight other)
		{
			// Exact double equality after conversion. Equal quantities in different units can fail
			// it because of rounding; use the tolerance overload for those.
			return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
		}

		/// <inheritdoc />
		/// <remarks>
		/// <para>In the case of comparing <a href="https://en.wikipedia.org/wiki/Single-precision_floating-point_format">single (System.Single)</a> and <a href="https://en.wikipedia.org/wiki/Double-precision_floating-point_format">double (System.Double)</a> with a very small <paramref name="tolerance" />, you might need to increase it due to implicitly casting to double.</para>
		/// <para>See <a href="https://github.com/angularsen/UnitsNet/issues/452">Issue #452</a> for more info.</para>
		/// </remarks>
		public bool Equals(MudWeight other, double tolerance, ComparisonType comparisonType)
		{
			// A negative tolerance would make every comparison false, so it is refused up front.
			if(tolerance < 0)
				throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");
			double thisValue = (double)this.Value;
			// The other value is converted into this instance's unit before the tolerance is
			// applied. A relative tolerance is therefore measured against this instance's
			// magnitude.
			double otherValueConverted = new MudWeight(other.Value, other.Unit).As(this.Unit);			
			// ComparisonType picks between an absolute and a relative tolerance in the library
			// helper.
			return UnitsNet.Comparison.Equals(thisValue, otherValueConverted, tolerance, comparisonType);
		}
		
		/// <inheritdoc />
		public override int GetHashCode()
		{
			// The anonymous type combines name and the value in the base unit into one hash. The
			// same value stored in two different units hashes alike.
			return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
		}

		#endregion
		
		#region Conversion Methods

		/// <summary>Convert to the unit representation <paramref name="unit" />.</summary>
		/// <returns>Value converted to the specified unit.</returns>
		public double As(MudWeightUnit unit)
        {
			if (Unit == unit)
				return Convert.ToDouble(Value);

            // Any conversion error, such as an unknown unit, surfaces from GetValueAs as
            // NotImplementedException.
            var converted = GetValueAs(unit);
			return Convert.ToDouble(converted);
        }

		/// <summary>Converts this MudWeight to another MudWeight with the unit representation <paramref name="unit" />.</summary>
		/// <returns>A MudWeight with the specified unit.</returns>
		public MudWeight ToUnit(MudWeightUnit unit)
        {
            // Always builds a new instance, even for the same unit. The converted value is
            // re-validated, so an overflow to infinity throws.
            var convertedValue = GetValueAs(unit);
            return new MudWeight(convertedValue, unit);
        }
		
		/// <inheritdoc />
		public double As(UnitSystem unitSystem)
		{
			// A null unit system throws before any lookup.
			if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

			// First match wins, so the order of the Info list decides the unit returned.
			var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
			if (firstUnitInfo == null)
				throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

			return As(firstUnitInfo.Value);
		}

		/// <inheritdoc />
		double IQuantity.As(Enum unit)
		{
			// Only MudWeightUnit is accepted through the non-generic interface. Any other enum
			// type throws ArgumentException.
			if(!(unit is MudWeightUnit typedUnit))
				throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(MudWeightUnit)} is supported.", nameof(unit));
					
			return As(typedUnit);
		}

		/// <inheritdoc />
		IQuantity<MudWeightUnit> IQuantity<MudWeightUnit>.ToUnit(MudWeightUnit unit) => ToUnit(unit);

		/// <inheritdoc />
		IQuantity<MudWeightUnit> IQuantity<MudWeightUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

		/// <inheritdoc />
		IQuantity IQuantity.ToUnit(Enum unit)
		{
			// Same type check as IQuantity.As.
			if(!(unit is MudWeightUnit typedUnit))
				throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(MudWeightUnit)} is supported.", nameof(unit));
			
			// The cast is to the interface, so the struct result is boxed.
			return (IQuantity) ToUnit(typedUnit);
		}

		/// <inheritdoc />
		IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);
		
		/// <inheritdoc />
		public MudWeight ToUnit(UnitSystem unitSystem)
		{
			// Same lookup rules as As(UnitSystem). The result is converted, not just relabelled.
			if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

			// First match wins, as in the constructor.
			var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
			if (firstUnitInfo == null)
				throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

			return ToUnit(firstUnitInfo.Value);
		}

		#endregion

		#region ToString Methods

		/// <summary>
		///     Get string representation of value and unit. Using current culture for formatting.
		/// </summary>
		/// <returns>String representation.</returns>
		public override string ToString()
        {
            // "g" is the general format, using the current UI culture through the overload below.
            return ToString("g");
        }

		/// <summary>
		///     Get string representation of value and unit.
		/// </summary>
		/// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
		/// <returns>String representation.</returns>
		public string ToString(IFormatProvider provider)
		{
			// Uses the same "g" default format with a caller-chosen provider.
			return ToString("g", provider);
		}

		/// <summary>
		///     Get string representation of value and unit. Using current culture for formatting.
		/// </summary>
		/// <returns>String representation.</returns>
		[Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
		public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
		{
			// Builds a format string with the requested number of significant digits after the
			// radix point, based on the current value.
			var format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
			return ToString(provider, format);
		}

		[Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
		public string ToString(IFormatProvider provider, string format, params object[] args)
		{
			// Both arguments are required. An empty args array is fine, but null is not.
			if (format == null) throw new ArgumentNullException(nameof(format));
			if (args == null) throw new ArgumentNullException(nameof(args));
			// Falls back to the UI culture, not CurrentCulture, for both number and abbreviation.
			provider = provider ?? CultureInfo.CurrentUICulture;

			double value = Convert.ToDouble(Value);

			// The value and the unit abbreviation come first in the argument list, followed by the
			// caller's args.
			object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

			return string.Format(provider, format, formatArgs);
		}

		/// <summary>
		///     Get string representation of value and unit given format to use.
		/// </summary>
		/// <param name="format">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
		/// <returns>String representation.</returns>
		public string ToString(string format)
		{
			// Uses the UI culture, so number formatting follows the display language and not the
			// regional settings.
			return ToString(format, CultureInfo.CurrentUICulture);
		}

		/// <summary>
		///     Get string representation of value and unit given format to use.
		/// </summary>
		/// <param name="format">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
		/// <param name="provider">Provider to use for the conversion. Defaults to <see cref="CultureInfo.CurrentCulture" /> .</param>
		/// <returns>String representation.</returns>
		public string ToString(string format, IFormatProvider provider)
		{
			// The library formatter reads Value and Unit through the IQuantity interface.
			return QuantityFormatter.Format(this, format, provider);
		}
		
		#endregion

		#region IConvertible Members

		/// <inheritdoc />
		TypeCode IConvertible.GetTypeCode() => TypeCode.Object;

		/// <inheritdoc />
		bool IConvertible.ToBoolean(IFormatProvider provider) => throw new InvalidCastException($"Converting {typeof(MudWeight)} to bool is not supported.");

		/// <inheritdoc />
		byte IConvertible.ToByte(IFormatProvider provider) => Convert.ToByte(_value);

		/// <inheritdoc />
		char IConvertible.ToChar(IFormatProvider provider) => throw new InvalidCastException($"Converting {typeof(MudWeight)} to char is not supported.");

		/// <inheritdoc />
		DateTime IConvertible.ToDateTime(IFormatProvider provider) => throw new InvalidCastException($"Converting {typeof(MudWeight)} to DateTime is not supported.");

		/// <inheritdoc />
		decimal IConvertible.ToDecimal(IFormatProvider provider) => Convert.ToDecimal(_value);

		/// <inheritdoc />
		double IConvertible.ToDouble(IFormatProvider provider) => Convert.ToDouble(_value);

		/// <inheritdoc />
		short IConvertible.ToInt16(IFormatProvider provider) => Convert.ToInt16(_value);

		/// <inheritdoc />
		int IConvertible.ToInt32(IFormatProvider provider) => Convert.ToInt32(_value);

		/// <inheritdoc />
		long IConvertible.ToInt64(IFormatProvider provider) => Convert.ToInt64(_value);

		/// <inheritdoc />
		sbyte IConvertible.ToSByte(IFormatProvider provider) => Convert.ToSByte(_value);

		/// <inheritdoc />
		float IConvertible.ToSingle(IFormatProvider provider) => Convert.ToSingle(_value);

		/// <inheritdoc />
		string IConvertible.ToString(IFormatProvider provider) => ToString("g", provider);

		/// <summary>
		/// Supports only metadata targets and the type itself. The numeric IConvertible members
		/// convert the raw stored value in its own unit, not a base-unit value, and the Convert
		/// methods round and throw OverflowException when the value is out of range.
		/// </summary>
		object IConvertible.ToType(Type conversionType, IFormatProvider provider)
		{
			// Checks run in order. The QuantityInfo branch returns the generic Info, which is a
			// QuantityInfo.
			if(conversionType == typeof(MudWeight))
				return this;
			else if(conversionType == typeof(MudWeightUnit))
				return this.Unit;
			else if(conversionType == typeof(QuantityType))
				return MudWeight.QuantityType;
			else if(conversionType == typeof(BaseDimensions))
				return MudWeight.BaseDimensions;
			else if(conversionType == typeof(QuantityInfo))
				return MudWeight.Info;
			else
				throw new InvalidCastException($"Converting {typeof(MudWeight)} to {conversionType} is not supported.");
		}

		/// <inheritdoc />
		ushort IConvertible.ToUInt16(IFormatProvider provider) => Convert.ToUInt16(_value);

		/// <inheritdoc />
		uint IConvertible.ToUInt32(IFormatProvider provider) => Convert.ToUInt32(_value);

		/// <inheritdoc />
		ulong IConvertible.ToUInt64(IFormatProvider provider) => Convert.ToUInt64(_value);
		#endregion
    }
}
