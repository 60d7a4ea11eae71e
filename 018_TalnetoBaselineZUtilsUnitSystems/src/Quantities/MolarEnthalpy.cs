using System;
using System.Linq;
using UnitsNet;
using UnitsNet.Units;
using System.Globalization;
using System.Collections.Generic;
using UnitsNet.InternalHelpers;
using Talneto.BaselineZ.Utils.UnitSystems.Units;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
	public struct MolarEnthalpy : IQuantity<MolarEnthalpyUnit>, IQuantity, IFormattable, IEquatable<MolarEnthalpy>, IComparable, IComparable<MolarEnthalpy>, IConvertible
	{
		UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

		bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

		private readonly double _value;
		/// <summary>
		/// Nullable so that a default-constructed struct, which never runs a constructor, still
		/// reports a unit: Unit falls back to BaseUnit when this is null, and such a value reads as
		/// zero joules per mole.
		/// </summary>
		private readonly MolarEnthalpyUnit? _unit;

		/// <summary>
		/// The order matters: BaseUnit must be set before MaxValue, MinValue and Zero are built
		/// from it, and Zero and BaseDimensions must exist before Info, which takes both.
		/// </summary>
		static MolarEnthalpy()
		{
			BaseUnit = MolarEnthalpyUnit.JoulePerMole;
			MaxValue = new MolarEnthalpy(double.MaxValue, BaseUnit);
			MinValue = new MolarEnthalpy(double.MinValue, BaseUnit);
			QuantityType = QuantityType.Undefined;
			// Every enum member except Undefined, so a unit added to MolarEnthalpyUnit appears
			// here automatically but still needs a case in both conversion switches, or
			// conversions to or from it throw NotImplementedException.
			Units = Enum.GetValues(typeof(MolarEnthalpyUnit)).Cast<MolarEnthalpyUnit>().Except(new MolarEnthalpyUnit[]{ MolarEnthalpyUnit.Undefined }).ToArray();
			Zero = new MolarEnthalpy(0, BaseUnit);
			// Arguments follow the UnitsNet order of length, mass, time, current, temperature,
			// amount and luminous intensity, giving L²·M·T⁻²·N⁻¹, the dimensions of energy per
			// amount of substance.
			BaseDimensions = new BaseDimensions(2, 1, -2, 0, 0, -1, 0);
			// Both units are given BaseUnits.Undefined, so GetUnitInfosFor is not expected to
			// match them for a unit system; the UnitSystem constructor and overloads then throw
			// ArgumentException.
			Info = new QuantityInfo<MolarEnthalpyUnit>("MolarEnthalpy",
                new UnitInfo<MolarEnthalpyUnit>[] {
                    new UnitInfo<MolarEnthalpyUnit>(MolarEnthalpyUnit.BritishThermalUnitPerPoundMole, BaseUnits.Undefined),
                    new UnitInfo<MolarEnthalpyUnit>(MolarEnthalpyUnit.JoulePerMole, BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
		}

		/// <summary>
		///     Creates an instance of the quantity with the given numeric value in the given unit.
		/// </summary>
		/// <param name="value">The numeric value to construct this quantity with.</param>
		/// <param name="unit">The unit representation to construct this quantity with.</param>
		public MolarEnthalpy(double value, MolarEnthalpyUnit unit)
		{
			// Undefined is rejected because neither conversion switch has a case for it.
			if(unit == MolarEnthalpyUnit.Undefined)
				throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

			// EnsureValidNumber rejects NaN and infinities, so every instance holds a finite
			// value; arithmetic that overflows therefore throws in the constructor instead of
			// yielding an infinite quantity.
			_value = Guard.EnsureValidNumber(value, nameof(value));
			_unit = unit;
		}

		/// <summary>
		///     Creates an instance of the quantity with the given numeric value in the given unit system.
		/// </summary>
		/// <param name="value">The numeric value to construct this quantity with.</param>
		/// <param name="unitSystem">The unit system representation to construct this quantity with.</param>
		public MolarEnthalpy(double value, UnitSystem unitSystem)
		{
			if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

			// Takes the first unit matching the system's base units; with several matches the
			// order in Info decides which one is used.
			var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

			_value = Guard.EnsureValidNumber(value, nameof(value));
			_unit = firstUnitInfo != null
                ? firstUnitInfo.Value
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

		#region Static Properties

		public static QuantityInfo<MolarEnthalpyUnit> Info { get; }

		/// <summary>
		///     The <see cref="BaseDimensions" /> of this quantity.
		/// </summary>
		public static BaseDimensions BaseDimensions { get; }

		/// <summary>
		///     The base unit of MolarEnthalpy, which is JoulePerMole.
		/// </summary>
		public static MolarEnthalpyUnit BaseUnit { get; }

		/// <summary>
		///     Represents the largest possible value of MolarEnthalpy
		/// </summary>
		[Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static MolarEnthalpy MaxValue { get; }

		/// <summary>
		///     Represents the smallest possible value of MolarEnthalpy
		/// </summary>
		[Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static MolarEnthalpy MinValue { get; }

		/// <summary>
		///     The <see cref="QuantityType" /> of this quantity.
		/// </summary>
		[Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
		public static QuantityType QuantityType { get; }

		/// <summary>
		///     All units of measurement for the MolarEnthalpy quantity.
		/// </summary>
		public static MolarEnthalpyUnit[] Units { get; }

		/// <summary>
		/// Gets an instance of this quantity with a value of 0 in the base unit JoulePerMole.
		/// </summary>
		public static MolarEnthalpy Zero { get; }

		#endregion

		#region Properties

		/// <summary>
		///     The numeric value this quantity was constructed with.
		/// </summary>
		public double Value => _value;

		/// <summary>
		///     The unit this quantity was constructed with -or- the default unit
		///     of type JoulePerMole if not specified during construction.
		/// </summary>
		Enum IQuantity.Unit => Unit;

		/// <summary>
		///     The unit representation this quantity was constructed with -or-  the default unit
		///     of type JoulePerMole if not specified during construction.
		/// </summary>
		public MolarEnthalpyUnit Unit => _unit.GetValueOrDefault(BaseUnit);

		public QuantityInfo<MolarEnthalpyUnit> QuantityInfo => Info;

		QuantityInfo IQuantity.QuantityInfo => Info;

		/// <summary>
		///     The <see cref="QuantityType" /> of this quantity.
		/// </summary>
		public QuantityType Type => QuantityType.Undefined;

		/// <summary>
		///     The <see cref="BaseDimensions" /> of this quantity.
		/// </summary>
		public BaseDimensions Dimensions => BaseDimensions;

		#endregion

		#region Conversion Properties

		public double BritishThermalUnitsPerPoundMole => As(MolarEnthalpyUnit.BritishThermalUnitPerPoundMole);

		public double JoulesPerMole => As(MolarEnthalpyUnit.JoulePerMole);

		#endregion

		#region Static Methods

		public static string GetAbbreviation(MolarEnthalpyUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

		public static string GetAbbreviation(MolarEnthalpyUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

		/// <summary>
		/// Creates a new <see cref="MolarEnthalpy"/> from BritishThermalUnitsPerPoundMole.
		/// </summary>
		/// <param name="britishthermalunitsperpoundmole">The value to construct from <see cref="MolarEnthalpyUnit.BritishThermalUnitPerPoundMole"/>.</param>
		public static MolarEnthalpy FromBritishThermalUnitsPerPoundMole(QuantityValue britishthermalunitsperpoundmole)
		{
		    double value = (double) britishthermalunitsperpoundmole;
			return new MolarEnthalpy(value, MolarEnthalpyUnit.BritishThermalUnitPerPoundMole);
		}

		/// <summary>
		/// Creates a new <see cref="MolarEnthalpy"/> from JoulesPerMole.
		/// </summary>
		/// <param name="joulespermole">The value to construct from <see cref="MolarEnthalpyUnit.JoulePerMole"/>.</param>
		public static MolarEnthalpy FromJoulesPerMole(QuantityValue joulespermole)
		{
		    double value = (double) joulespermole;
			return new MolarEnthalpy(value, MolarEnthalpyUnit.JoulePerMole);
		}

		/// <summary>
		/// Creates a new <see cref="MolarEnthalpy" /> from a value and a unit.
		/// </summary>
		/// <param name="value">Value to construct from.</param>
		/// <param name="fromUnit">Unit to construct from.</param>
		public static MolarEnthalpy From(QuantityValue value, MolarEnthalpyUnit fromUnit)
		{
		    double numericValue = (double) value;
			return new MolarEnthalpy(numericValue, fromUnit);
		}

		/// <summary>
		///     Parse a string with one of the following formats using the current culture configured on this computer:
		///     "quantity unit"
		///     See summary for more info.
		/// </summary>
		/// <exception cref="ArgumentNullException"><c>str</c> is null.</exception>
		/// <exception cref="ArgumentException"><c>str</c> is an empty string: "".</exception>
		/// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit name.</exception>
		/// <exception cref="UnitsNetException">
		///     If anything else goes wrong, typically due to a bug or unhandled case. We wish
		///     to know about these errors.
		/// </exception>
		/// <example>Example values that can be parsed. Unit can also be defined after quantity.</example>
		/// <returns>The parsed MolarEnthalpy.</returns>
		public static MolarEnthalpy Parse(string str)
		{
			return Parse(str, null);
		}

		/// <summary>
		///     Parse a string with one of the following formats using the current culture configured on this computer:
		///     "quantity unit"
		///     See summary for more info.
		/// </summary>
		/// <remarks>You can override the culture used to parse using <paramref name="provider" />.</remarks>
		/// <exception cref="ArgumentNullException"><c>str</c> is null.</exception>
		/// <exception cref="ArgumentException"><c>str</c> is an empty string: "".</exception>
		/// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit name.</exception>
		/// <exception cref="UnitsNetException">
		///     If anything else goes wrong, typically due to a bug or unhandled case. We wish
		///     to know about these errors.
		/// </exception>
		/// <example>Example values that can be parsed. Unit can also be defined after quantity.</example>
		/// <returns>The parsed MolarEnthalpy.</returns>
		public static MolarEnthalpy Parse(string str, IFormatProvider provider)
		{
			return QuantityParser.Default.Parse<MolarEnthalpy, MolarEnthalpyUnit>(
				str,
				provider,
				From);
		}

		/// <summary>
		///     Try to parse a string with one of the following formats using the current culture configured on this computer:
		///     "quantity unit"
		///     See summary for more info
		/// </summary>
		/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
		/// <param name="result">Resulting unit quantity if successful.</param>
		/// <returns>True if successful, otherwise false.</returns>
		/// <example>Example values that can be parsed.</example>
		public static bool TryParse(string str, out MolarEnthalpy result)
		{
			return TryParse(str, null, out result);
		}

		/// <summary>
		///     Try to parse a string with one of the following formats using the current culture configured on this computer:
		///     "quantity unit"
		///     See summary for more info
		/// </summary>
		/// <remarks>You can override the culture used to parse using <paramref name="provider" />.</remarks>
		/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
		/// <param name="result">Resulting unit quantity if successful.</param>
		/// <returns>True if successful, otherwise false.</returns>
		/// <example>Example values that can be parsed.</example>
		public static bool TryParse(string str, IFormatProvider provider, out MolarEnthalpy result)
		{
			return QuantityParser.Default.TryParse<MolarEnthalpy, MolarEnthalpyUnit>(
				str,
				provider,
				From,
				out result);
		}

		/// <summary>
		///      Parse a unit string using the current culture configured on this computer:
		///      "quantity unit"
		///      See <see cref="Parse(string,System.IFormatProvider)"/> for more info.
		/// </summary>
		/// <exception cref="ArgumentNullException"><c>str</c> is null.</exception>
		/// <exception cref="ArgumentException"><c>str</c> is an empty string: "".</exception>
		/// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit name.</exception>
		/// <exception cref="UnitsNetException">
		///     If anything else goes wrong, typically due to a bug or unhandled case. We wish
		///     to know about these errors.
		/// </exception>
		/// <returns>The parsed unit.</returns>
		public static MolarEnthalpyUnit ParseUnit(string str)
		{
			return ParseUnit(str, null);
		}

		/// <summary>
		///     Parse a unit string using the specified culture. If null is passed the current culture will be used.
		///     "quantity unit"
		///     See <see cref="Parse(string,System.IFormatProvider)"/> for more info.
		/// </summary>
		/// <remarks>You can override the culture used to parse using <paramref name="provider" />.</remarks>
		/// <exception cref="ArgumentNullException"><c>str</c> is null.</exception>
		/// <exception cref="ArgumentException"><c>str</c> is an empty string: "".</exception>
		/// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit name.</exception>
		/// <exception cref="UnitsNetException">
		///     If anything else goes wrong, typically due to a bug or unhandled case. We wish
		///     to know about these errors.
		/// </exception>
		/// <returns>The parsed unit.</returns>
		public static MolarEnthalpyUnit ParseUnit(string str, IFormatProvider provider)
		{
			return UnitParser.Default.Parse<MolarEnthalpyUnit>(str, provider);
		}

		/// <summary>
		///     Try to parse a unit string using the current culture configured on this computer:
		///     "quantity unit"
		///     See <see cref="Parse(string,System.IFormatProvider)"/> for more info.
		/// </summary>
		/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
		/// <param name="unit">The parsed unit if successful.</param>
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParseUnit(string str, out MolarEnthalpyUnit unit)
		{
		    return TryParseUnit(str, null, out unit);
		}

		/// <summary>
		///     Try to parse a unit string.
		///     "quantity unit"
		///     See <see cref="Parse(string,System.IFormatProvider)"/> for more info.
		/// </summary>
		/// <remarks>You can override the culture used to parse using <paramref name="provider" />.</remarks>
		/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
		/// <param name="provider">Format to use when parsing number and unit.</param>
		/// <param name="unit">The parsed unit if successful.</param>
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParseUnit(string str, IFormatProvider provider, out MolarEnthalpyUnit unit)
		{
			return UnitParser.Default.TryParse(str, provider, out unit);
		}

        #endregion

        #region Arithmetic Operators

        /// <summary>
        /// Negation keeps the unit and performs no conversion, so the magnitude is exact.
        /// </summary>
        public static MolarEnthalpy operator -(MolarEnthalpy right)
		{
			return new MolarEnthalpy(-right.Value, right.Unit);
		}

		/// <summary>
		/// The result takes the left operand's unit, and the right operand is converted into it; 1
		/// J/mol plus 1 BTU/lb-mol is about 3.326 J/mol.
		/// </summary>
		public static MolarEnthalpy operator +(MolarEnthalpy left, MolarEnthalpy right)
		{
			return new MolarEnthalpy(left.Value + right.GetValueAs(left.Unit), left.Unit);
		}

		public static MolarEnthalpy operator -(MolarEnthalpy left, MolarEnthalpy right)
		{
			return new MolarEnthalpy(left.Value - right.GetValueAs(left.Unit), left.Unit);
		}

		/// <summary>
		/// Scaling keeps the operand's unit; multiplying by 0 yields zero in that unit, not in the
		/// base unit.
		/// </summary>
		public static MolarEnthalpy operator *(double left, MolarEnthalpy right)
		{
			return new MolarEnthalpy(left * right.Value, right.Unit);
		}

		public static MolarEnthalpy operator *(MolarEnthalpy left, double right)
		{
			return new MolarEnthalpy(left.Value * right, left.Unit);
		}

		/// <summary>
		/// Dividing by zero produces an infinite or NaN value, which the constructor rejects with
		/// an exception.
		/// </summary>
		public static MolarEnthalpy operator /(MolarEnthalpy left, double right)
		{
			return new MolarEnthalpy(left.Value / right, left.Unit);
		}

		/// <summary>
		/// The ratio is taken in joules per mole so it is unitless and independent of either
		/// operand's stored unit. A zero divisor yields an infinity or NaN here without any
		/// exception, since no quantity is built.
		/// </summary>
		public static double operator /(MolarEnthalpy left, MolarEnthalpy right)
		{
			return left.JoulesPerMole / right.JoulesPerMole;
		}

        #endregion

        #region Comparison Operators

        /// <summary>
        /// The right operand is converted into the left operand's unit, so comparisons across units
        /// can differ in the last bits from comparing in the base unit.
        /// </summary>
        public static bool operator <=(MolarEnthalpy left, MolarEnthalpy right)
		{
			return left.Value <= right.GetValueAs(left.Unit);
		}

		public static bool operator >=(MolarEnthalpy left, MolarEnthalpy right)
		{
			return left.Value >= right.GetValueAs(left.Unit);
		}

		public static bool operator <(MolarEnthalpy left, MolarEnthalpy right)
		{
			return left.Value < right.GetValueAs(left.Unit);
		}

		public static bool operator >(MolarEnthalpy left, MolarEnthalpy right)
		{
			return left.Value > right.GetValueAs(left.Unit);
		}

		/// <summary>
		/// Exact equality after conversion; because of rounding in the conversion factor, equal
		/// enthalpies stored in different units may compare unequal. Use the tolerance overload of
		/// Equals for such cases.
		/// </summary>
		public static bool operator ==(MolarEnthalpy left, MolarEnthalpy right)
		{
			return left.Equals(right);
		}

		public static bool operator !=(MolarEnthalpy left, MolarEnthalpy right)
		{
			return !(left == right);
		}

		/// <summary>
		/// Null and foreign types throw instead of sorting first, which differs from the usual
		/// IComparable convention of treating null as smaller.
		/// </summary>
		public int CompareTo(object obj)
		{
			if(obj is null) throw new ArgumentNullException(nameof(obj));
			if(!(obj is MolarEnthalpy objMolarEnthalpy)) throw new ArgumentException("Expected type MolarEnthalpy.", nameof(obj));
			return CompareTo(objMolarEnthalpy);
		}

		/// <summary>Compares this instance to a specified quantity and returns an indication of their relative values.</summary>
		/// <param name="other">Quantity to compare to.</param>
		/// <returns>A signed number indicating the relative values of the this and the <c>value</c> parameter.</returns>
		public int CompareTo(MolarEnthalpy other)
		{
			// Compared in this instance's unit, so a.CompareTo(b) and b.CompareTo(a) convert in
			// opposite directions and may disagree at the rounding limit.
			return _value.CompareTo(other.GetValueAs(this.Unit));
		}

		public override bool Equals(object obj)
		{
			// A boxed struct can never equal null, so this only guards the type test below.
			if(ReferenceEquals(null, obj)) return false;
			return obj is MolarEnthalpy objMolarEnthalpy && Equals(objMolarEnthalpy);
		}

		public bool Equals(MolarEnthalpy other)
		{
			// Symmetric: both sides are converted to the base unit before the exact
			// comparison.
			return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
		}

		/// <summary>
		///     Determines whether the specified quantity has the same value as this quantity, any value within the
		///     <paramref
		///         name="tolerance" />
		///     .
		///     The <paramref name="tolerance" /> is subtracted from this quantity and compared to the other quantity.
		/// </summary>
		/// <param name="other">The other quantity to compare to.</param>
		/// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
		/// <returns>
		///     <c>True</c> if the absolute difference between the two values is not greater than the specified relative or
		///     absolute tolerance values; otherwise <c>false</c>.
		/// </returns>
		public bool Equals(MolarEnthalpy other, double tolerance, ComparisonType comparisonType)
		{
			// A negative tolerance would make every comparison fail, so it is rejected up front.
			if(tolerance < 0)
				throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

			double thisValue = (double)this.Value;
			// The other value is brought into this unit before the tolerance is applied, so an
			// absolute tolerance is read in this instance's unit.
			double otherValueInCurrentUnit = other.As(this.Unit);
			return UnitsNet.Comparison.Equals(thisValue, otherValueInCurrentUnit, tolerance, comparisonType);
		}

		public override int GetHashCode()
		{
			// The hash uses the value in the base unit, so 0 J/mol and 0 BTU/lb-mol hash alike,
			// as Equals treats them as equal.
			return new {Info.Name, Value = GetValueInBaseUnit()}.GetHashCode();
		}

		#endregion

		#region Conversion Methods

		/// <summary>
		///     Convert to another unit representation.
		/// </summary>
		/// <param name="unit">Unit to convert to.</param>
		/// <returns>A <see cref="MolarEnthalpy" /> representation converted to <paramref name="unit" />.</returns>
		public double As(MolarEnthalpyUnit unit)
		{
			// Same-unit shortcut, returning the stored value without conversion rounding.
			if (Unit == unit)
			    return Convert.ToDouble(Value);

			var converted = GetValueAs(unit);
			return Convert.ToDouble(converted);
        }

		/// <summary>
		///     Convert to another unit representation.
		/// </summary>
		/// <param name="unitSystem">Unit system to convert to.</param>
		/// <returns>A <see cref="MolarEnthalpy" /> representation converted to <paramref name="unitSystem" />.</returns>
		public double As(UnitSystem unitSystem)
		{
			if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

			var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

			return firstUnitInfo != null
                ? As(firstUnitInfo.Value)
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

		/// <summary>
		/// Only MolarEnthalpyUnit is accepted; any other enum throws ArgumentException rather than
		/// being converted. A null unit throws NullReferenceException in the message, since
		/// unit.GetType() is called on it.
		/// </summary>
		double IQuantity.As(Enum unit)
		{
			switch(unit)
			{
			    case MolarEnthalpyUnit unitAsMolarEnthalpyUnit: return As(unitAsMolarEnthalpyUnit);
			    default:
				    throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(MolarEnthalpyUnit)} is supported.", nameof(unit));
			}
		}

		/// <summary>
		///     Converts this MolarEnthalpy to another MolarEnthalpy with the unit representation <paramref name="unit" />.
		/// </summary>
		/// <returns>A MolarEnthalpy with the specified unit.</returns>
		public MolarEnthalpy ToUnit(MolarEnthalpyUnit unit)
		{
			// The new quantity is built from the converted value, so it goes through the
			// constructor's number check again.
			var convertedValue = GetValueAs(unit);
			return new MolarEnthalpy(convertedValue, unit);
		}

		IQuantity IQuantity.ToUnit(Enum unit)
		{
			switch(unit)
			{
			    case MolarEnthalpyUnit unitAsMolarEnthalpyUnit: return ToUnit(unitAsMolarEnthalpyUnit);
			    default:
			        throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(MolarEnthalpyUnit)} is supported.", nameof(unit));
			}
		}

		/// <summary>
		///     Converts this MolarEnthalpy to another MolarEnthalpy using the given <paramref name="unitSystem" />.
		/// </summary>
		/// <returns>A MolarEnthalpy with the first unit found for the given unit system.</returns>
		public MolarEnthalpy ToUnit(UnitSystem unitSystem)
		{
			if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

			var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

			return firstUnitInfo != null
                ? ToUnit(firstUnitInfo.Value)
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
		}

		/// <summary>
		///     Converts the current value + unit to the base unit.
		///     This is typically the first step in converting from one unit to another.
		/// </summary>
		/// <returns>The value in the base unit representation.</returns>
		private double GetValueInBaseUnit()
		{
			switch(Unit)
			{
				// One BTU per pound-mole is 1055.05585262 J over 453.59237 g, so about 2.326
				// J/mol; e.g. 100 BTU/lb-mol gives roughly 232.6 J/mol. The factor is divided by
				// grams per pound because a pound-mole holds 453.59237 times as many molecules as
				// a mole.
				case MolarEnthalpyUnit.BritishThermalUnitPerPoundMole: return (_value*1.05505585262e3) / 453.59237;
				case MolarEnthalpyUnit.JoulePerMole: return _value;
				default:
					throw new NotImplementedException($"Can not convert {Unit} to base units.");
			}
		}

        /// <summary>
        /// Always produces a joules-per-mole instance; the value equals JoulesPerMole.
        /// </summary>
        internal MolarEnthalpy ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new MolarEnthalpy(baseUnitValue, BaseUnit);
        }


		/// <summary>
		///     Converts the <see cref="MolarEnthalpy" /> to the specified <see cref="MolarEnthalpyUnit" />.
		/// </summary>
		/// <param name="unit">The unit to convert to.</param>
		/// <returns>Value in new unit.</returns>
		private double GetValueAs(MolarEnthalpyUnit unit)
		{
			// Returning the stored value unchanged avoids a round trip through the base unit,
			// which could otherwise shift the last bits of a BTU-based value.
			if(Unit == unit)
				return _value;

			var baseUnitValue = GetValueInBaseUnit();

			switch(unit)
			{
				// Inverse of the factor in GetValueInBaseUnit, so a round trip returns the input
				// up to floating-point rounding; e.g. 232.6 J/mol gives about 100 BTU/lb-mol. Both
				// cases must be kept in step when a unit is added.
				case MolarEnthalpyUnit.BritishThermalUnitPerPoundMole: return baseUnitValue / 1.05505585262e3* 453.59237;
				case MolarEnthalpyUnit.JoulePerMole: return baseUnitValue;
				default:
					throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
			}
		}

		#endregion

		#region ToString Methods

		/// <summary>
		///     <para>Get string representation of value and unit. Using current culture settings number formatting and unit localization.</para>
		/// </summary>
		/// <returns></returns>
		/// <example>1.55 m²</example>
		public override string ToString()
		{
			return ToString("g");
		}

		/// <summary>
		///     <para>Get string representation of value and unit. Using supplied culture for number formatting and localization.</para>
		/// </summary>
		/// <returns></returns>
		/// <example>1.55 m²</example>
		public string ToString(IFormatProvider provider)
		{
			return ToString("g", provider);
		}

		/// <summary>
		///     <para>Get string representation of value and unit. Using supplied culture for number formatting and localization.</para>
		/// </summary>
		/// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
		/// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
		[Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
		public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
		{
			// The obsolete overload derives a numeric format from the value and digit count, then
			// passes it as the composite format string to the overload below.
			var value = Convert.ToDouble(Value);
			string format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
			return ToString(provider, format);
		}

		/// <summary>
		///     <para>Get string representation of value and unit. Using supplied culture for number formatting and localization.</para>
		/// </summary>
		/// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
		/// <param name="format">String format to use. Default if null is "{0} {1}". Value and unit are implictly included as arguments 0 and 1.</param>
		/// <param name="args">Arguments for string format. Value and unit are implictly included as arguments 0 and 1.</param>
		[Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
		public string ToString(IFormatProvider provider, string format, params object[] args)
		{
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));
            // A null provider falls back to the UI culture, matching the other ToString overloads.
            provider = provider ?? CultureInfo.CurrentUICulture;

			var value = Convert.ToDouble(Value);
			var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
		}

		/// <summary>
		///     <para>Get string representation of value and unit. Using current culture settings number formatting and unit localization.</para>
		/// </summary>
		/// <param name="format">String format to use. Default if null is "{0} {1}". Value and unit are implictly included as arguments 0 and 1.</param>
		/// <returns></returns>
        /// <exception cref="FormatException">Value of this quantity is not a number (NaN) or an infinite number.</exception>
		public string ToString(string format)
		{
			return ToString(format, CultureInfo.CurrentUICulture);
		}

		/// <summary>
		///     Get the string representation of value and unit using the format provided.
		/// </summary>
		/// <param name="format">
		///     The custom format caracter sequence.
		///     If null or empty, the default custom format is applied.
		/// </param>
		/// <param name="provider">The <see cref="IFormatProvider" /> to use when formatting.</param>
		/// <returns>The value and unit representation.</returns>
		/// <exception cref="FormatException">Value of this quantity is not a number (NaN) or an infinite number.</exception>
		/// <exception cref="FormatException">Unknown or unsupported format argument specified.</exception>
		public string ToString(string format, IFormatProvider provider)
		{
			return QuantityFormatter.Format<MolarEnthalpyUnit>(this, format, provider);
		}

		#endregion

        #region IConvertible Methods

        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(MolarEnthalpy)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // Narrowing conversions of the stored value in its own unit, not the base unit;
            // Convert rounds to the nearest integer and throws OverflowException when the value is
            // out of the target range.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(MolarEnthalpy)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(MolarEnthalpy)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            return Convert.ToDecimal(_value);
        }

        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return Convert.ToDouble(_value);
        }

        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return Convert.ToInt16(_value);
        }

        int IConvertible.ToInt32(IFormatProvider provider)
        {
            return Convert.ToInt32(_value);
        }

        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return Convert.ToInt64(_value);
        }

        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return Convert.ToSByte(_value);
        }

        float IConvertible.ToSingle(IFormatProvider provider)
        {
            return Convert.ToSingle(_value);
        }

        string IConvertible.ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        /// Only the listed types are supported; numeric targets go through the dedicated To*
        /// methods above, not through this one.
        /// </summary>
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if(conversionType == typeof(MolarEnthalpy))
                return this;
            else if(conversionType == typeof(MolarEnthalpyUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return Info;
            else if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(MolarEnthalpy)} to {conversionType} is not supported.");
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            return Convert.ToUInt16(_value);
        }

        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return Convert.ToUInt32(_value);
        }

        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return Convert.ToUInt64(_value);
        }
        IQuantity<MolarEnthalpyUnit> IQuantity<MolarEnthalpyUnit>.ToUnit(MolarEnthalpyUnit unit) => ToUnit(unit);

        IQuantity<MolarEnthalpyUnit> IQuantity<MolarEnthalpyUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);
        #endregion
    }
}
