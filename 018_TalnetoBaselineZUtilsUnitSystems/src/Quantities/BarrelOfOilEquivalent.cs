using System;
using UnitsNet;
using UnitsNet.Units;
using UnitsNet.InternalHelpers;
using System.Globalization;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using System.Linq;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
	/// <summary>
	///     The barrel of oil equivalent is a unit of energy based on the approximate energy released by burning one barrel
	///     (42 US gal; 159 litres) of crude oil.
	/// </summary>
	public struct BarrelOfOilEquivalent : IQuantity<BarrelOfOilEquivalentUnit>, IEquatable<BarrelOfOilEquivalent>, IComparable, IComparable<BarrelOfOilEquivalent>, IConvertible, IFormattable
	{
		UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

		bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

		/// <summary>
		///     The numeric value this quantity was constructed with.
		/// </summary>
		private readonly double _value;

		/// <summary>
		///     The unit this quantity was constructed with.
		/// </summary>
		private readonly BarrelOfOilEquivalentUnit? _unit;

		/// <summary>
		///     Creates the quantity with the given numeric value and unit.
		/// </summary>
		/// <param name="value">The numeric value to construct this quantity with.</param>
		/// <param name="unit">The unit representation to construct this quantity with.</param>
		/// <exception cref="ArgumentException">If value is NaN or Infinity, or the unit is undefined.</exception>
		public BarrelOfOilEquivalent(double value, BarrelOfOilEquivalentUnit unit)
		{
			// Undefined is rejected here so that the conversion switches never meet a unit they
			// have no factor for.
			if (unit == BarrelOfOilEquivalentUnit.Undefined)
				throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

			// Guard.EnsureValidNumber rejects NaN and Infinity. Because of that, every operator
			// that builds a new quantity throws ArgumentException instead of carrying those
			// values.
			_value = Guard.EnsureValidNumber(value, nameof(value));
			_unit = unit;
		}

		/// <summary>
		///     Creates an instance of the quantity with the given numeric value in units compatible with the given <see cref="UnitSystem"/>.
		/// </summary>
		/// <param name="value">The numeric value to construct this quantity with.</param>
		/// <param name="unitSystem">The unit system to create the quantity with.</param>
		/// <exception cref="ArgumentNullException">The given <see cref="UnitSystem"/> is null.</exception>
		/// <exception cref="ArgumentException">No unit was found for the given <see cref="UnitSystem"/>.</exception>
		public BarrelOfOilEquivalent(double value, UnitSystem unitSystem)
		{
			if (unitSystem == null)
				throw new ArgumentNullException(nameof(unitSystem));

			// Only the first matching unit is used when several match. When none match, the throw
			// on the next lines leaves the struct unassigned.
			UnitsNet.UnitInfo<BarrelOfOilEquivalentUnit> firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

			_value = Guard.EnsureValidNumber(value, nameof(value));
			_unit = firstUnitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
		}

		/// <summary>
		///     Creates a <see cref="BarrelOfOilEquivalent" /> from <see cref="QuantityValue" />.
		/// </summary>
		public static BarrelOfOilEquivalent FromBarrelOfOilEquivalents(QuantityValue barrelofoilequivalents)
		{
			// The QuantityValue is narrowed to double before it is validated, so the NaN and
			// Infinity checks apply to the narrowed value.
			double value = (double) barrelofoilequivalents;
			return new BarrelOfOilEquivalent(value, BarrelOfOilEquivalentUnit.BarrelOfOilEquivalent);
		}

		/// <summary>
		///     Creates a <see cref="BarrelOfOilEquivalent" /> from <see cref="QuantityValue" />.
		/// </summary>
		public static BarrelOfOilEquivalent FromMillionBarrelsOfOilEquivalents(QuantityValue millionbarrelsofoilequivalents)
		{
			double value = (double) millionbarrelsofoilequivalents;
			return new BarrelOfOilEquivalent(value, BarrelOfOilEquivalentUnit.MillionBarrelsOfOilEquivalent);
		}

		/// <summary>
		///     Creates a <see cref="BarrelOfOilEquivalent" /> from <see cref="QuantityValue" />.
		/// </summary>
		public static BarrelOfOilEquivalent FromThousandBarrelsOfOilEquivalents(QuantityValue thousandbarrelsofoilequivalents)
		{
			double value = (double) thousandbarrelsofoilequivalents;
			return new BarrelOfOilEquivalent(value, BarrelOfOilEquivalentUnit.ThousandBarrelsOfOilEquivalent);
		}

		/// <summary>
		///     Creates a <see cref="BarrelOfOilEquivalent" /> from <see cref="QuantityValue" /> in a specified unit.
		/// </summary>
		public static BarrelOfOilEquivalent From(QuantityValue value, BarrelOfOilEquivalentUnit fromUnit)
		{
			return new BarrelOfOilEquivalent((double)value, fromUnit);
		}

		#region Conversion Methods

		/// <summary>
		///     Get <see cref="BarrelOfOilEquivalent" /> in <see cref="BarrelOfOilEquivalentUnit.BarrelOfOilEquivalent" /> for this
		///     quantity.
		/// </summary>
		public double BarrelOfOilEquivalents => As(BarrelOfOilEquivalentUnit.BarrelOfOilEquivalent);

		/// <summary>
		///     Get <see cref="BarrelOfOilEquivalent" /> in <see cref="BarrelOfOilEquivalentUnit.MillionBarrelsOfOilEquivalent" />
		///     for this quantity.
		/// </summary>
		public double MillionBarrelsOfOilEquivalents => As(BarrelOfOilEquivalentUnit.MillionBarrelsOfOilEquivalent);

		/// <summary>
		///     Get <see cref="BarrelOfOilEquivalent" /> in <see cref="BarrelOfOilEquivalentUnit.ThousandBarrelsOfOilEquivalent" />
		///     for this quantity.
		/// </summary>
		public double ThousandBarrelsOfOilEquivalents => As(BarrelOfOilEquivalentUnit.ThousandBarrelsOfOilEquivalent);

		#endregion

		#region Static Properties

		/// <summary>
		///     Information about the quantity type, such as unit values and names.
		/// </summary>
		public static QuantityInfo<BarrelOfOilEquivalentUnit> Info { get; }

		/// <summary>
		///     The <see cref="BaseDimensions" /> of this quantity.
		/// </summary>
		public static BaseDimensions BaseDimensions { get; }

		/// <summary>
		///     The base unit of <see cref="BarrelOfOilEquivalent" />, which is <see cref="BarrelOfOilEquivalentUnit.BarrelOfOilEquivalent" />. All
		///     conversions go via this value.
		/// </summary>
		public static BarrelOfOilEquivalentUnit BaseUnit { get; }

		/// <summary>
		///     Represents the largest possible value of BarrelOfOilEquivalent
		/// </summary>
		[Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static BarrelOfOilEquivalent MaxValue { get; }

		/// <summary>
		///     Represents the smallest possible value of BarrelOfOilEquivalent
		/// </summary>
		[Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static BarrelOfOilEquivalent MinValue { get; }

		/// <summary>
		///     The <see cref="QuantityType" /> of this quantity.
		/// </summary>
		[Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
		public static QuantityType QuantityType { get; }

		/// <summary>
		///     All units of measurement for the BarrelOfOilEquivalent quantity.
		/// </summary>
		public static BarrelOfOilEquivalentUnit[] Units { get; }

		/// <summary>
		///     Gets an instance of this quantity with a value of 0 in the base unit BarrelOfOilEquivalent.
		/// </summary>
		public static BarrelOfOilEquivalent Zero { get; }

		#endregion

		/// <summary>
		///     The numeric value this quantity was constructed with.
		/// </summary>
		public double Value => _value;

		/// <summary>
		///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
		/// </summary>
		public BarrelOfOilEquivalentUnit Unit => _unit.GetValueOrDefault(BaseUnit);

		Enum UnitsNet.IQuantity.Unit => Unit;

		/// <summary>
		///     Information about the quantity type, such as unit values and names.
		/// </summary>
		public QuantityInfo<BarrelOfOilEquivalentUnit> QuantityInfo => Info;

		UnitsNet.QuantityInfo UnitsNet.IQuantity.QuantityInfo => Info;

		/// <summary>
		///     The <see cref="QuantityType" /> of this quantity.
		/// </summary>
		public QuantityType Type => QuantityType.Undefined;

		#region Operators
		// Unary operators.

		/// <summary>Negate the value.</summary>
		public static BarrelOfOilEquivalent operator -(BarrelOfOilEquivalent right)
		{
			return new BarrelOfOilEquivalent(-right.Value, right.Unit);
		}

		// Arithmetic operators.

		/// <summary>Get <see cref="BarrelOfOilEquivalent"/> from adding two <see cref="BarrelOfOilEquivalent"/>.</summary>
		public static BarrelOfOilEquivalent operator +(BarrelOfOilEquivalent left, BarrelOfOilEquivalent right)
		{
			// The result keeps the left operand's unit, and the right operand is converted into
			// it. For example, 1 thousand plus 500 barrels gives 1.5 thousand.
			return new BarrelOfOilEquivalent(left.Value + right.GetValueAs(left.Unit), left.Unit);
		}

		/// <summary>Get <see cref="BarrelOfOilEquivalent"/> from subtracting two <see cref="BarrelOfOilEquivalent"/>.</summary>
		public static BarrelOfOilEquivalent operator -(BarrelOfOilEquivalent left, BarrelOfOilEquivalent right)
		{
			return new BarrelOfOilEquivalent(left.Value - right.GetValueAs(left.Unit), left.Unit);
		}

		/// <summary>Get <see cref="BarrelOfOilEquivalent"/> from multiplying value and <see cref="BarrelOfOilEquivalent"/>.</summary>
		public static BarrelOfOilEquivalent operator *(double left, BarrelOfOilEquivalent right)
		{
			return new BarrelOfOilEquivalent(left * right.Value, right.Unit);
		}

		/// <summary>Get <see cref="BarrelOfOilEquivalent"/> from multiplying value and <see cref="BarrelOfOilEquivalent"/>.</summary>
		public static BarrelOfOilEquivalent operator *(BarrelOfOilEquivalent left, double right)
		{
			return new BarrelOfOilEquivalent(left.Value * right, left.Unit);
		}

		/// <summary>Get <see cref="BarrelOfOilEquivalent"/> from dividing <see cref="BarrelOfOilEquivalent"/> by value.</summary>
		public static BarrelOfOilEquivalent operator /(BarrelOfOilEquivalent left, double right)
		{
			// Dividing by zero yields an infinite double, which the constructor rejects with
			// ArgumentException rather than returning Infinity.
			return new BarrelOfOilEquivalent(left.Value / right, left.Unit);
		}

		/// <summary>Get ratio value from dividing <see cref="BarrelOfOilEquivalent"/> by <see cref="BarrelOfOilEquivalent"/>.</summary>
		public static double operator /(BarrelOfOilEquivalent left, BarrelOfOilEquivalent right)
		{
			// Both sides are read in single barrels, so the ratio does not depend on the units
			// they were stored in. Unlike the operators above, this returns a plain double and can
			// be NaN or Infinity without throwing.
			return left.BarrelOfOilEquivalents / right.BarrelOfOilEquivalents;
		}

		// Comparison operators.

		/// <summary>Returns true if less or equal to.</summary>
		public static bool operator <=(BarrelOfOilEquivalent left, BarrelOfOilEquivalent right)
		{
			// Comparisons convert the right operand into the left operand's unit, so the same pair
			// can round differently when the operands are swapped.
			return left.Value <= right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if greater than or equal to.</summary>
		public static bool operator >=(BarrelOfOilEquivalent left, BarrelOfOilEquivalent right)
		{
			return left.Value >= right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if less than.</summary>
		public static bool operator <(BarrelOfOilEquivalent left, BarrelOfOilEquivalent right)
		{
			return left.Value < right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if greater than.</summary>
		public static bool operator >(BarrelOfOilEquivalent left, BarrelOfOilEquivalent right)
		{
			return left.Value > right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if exactly equal.</summary>
		public static bool operator ==(BarrelOfOilEquivalent left, BarrelOfOilEquivalent right)
		{
			return left.Equals(right);
		}

		/// <summary>Returns true if not exactly equal.</summary>
		public static bool operator !=(BarrelOfOilEquivalent left, BarrelOfOilEquivalent right)
		{
			return !(left == right);
		}
		#endregion

		#region Parsing

		/// <summary>
		///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
		/// </summary>
		/// <param name="str">
		///     String like:
		///     "5.5 m"
		///     "1ft 2in"
		/// </param>
		/// <exception cref="ArgumentNullException">Expected string to have one or more pairs of quantity and unit. Eg. "5.5 m"</exception>
		/// <exception cref="ArgumentException">Expected string to have one or more pairs of quantity and unit. Eg. "5.5 m"</exception>
		/// <exception cref="UnitsNetException">
		///     If anything else goes wrong, typically due to a bug or unhandled case.
		///     We wrap exceptions in <see cref="UnitsNetException" /> to allow you to distinguish
		///     UnitsNet exceptions from other exceptions.
		/// </exception>
		public static BarrelOfOilEquivalent Parse(string str)
		{
			return Parse(str, null);
		}

		/// <summary>
		/// Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
		/// </summary>
		/// <param name="str">
		///     String like:
		///     "5.5 m"
		///     "1ft 2in"
		/// </param>
		///
		/// <param name="provider">
		///     Format to use when parsing number and unit. Defaults to <see cref="NumberFormatInfo.CurrentInfo"/> if null.
		/// </param>
		/// <exception cref="ArgumentNullException">Expected string to have one or more pairs of quantity and unit. Eg. "5.5 m"</exception>
		/// <exception cref="ArgumentException">Expected string to have one or more pairs of quantity and unit. Eg. "5.5 m"</exception>
		/// <exception cref="UnitsNetException">
		///     If anything else goes wrong, typically due to a bug or unhandled case.
		///     We wrap exceptions in <see cref="UnitsNetException" /> to allow you to distinguish
		///     UnitsNet exceptions from other exceptions.
		/// </exception>
		public static BarrelOfOilEquivalent Parse(string str, IFormatProvider provider)
		{
			// From is passed as the factory, so the parsed number and unit go through the same
			// validating constructor as direct creation.
			return QuantityParser.Default.Parse<BarrelOfOilEquivalent, BarrelOfOilEquivalentUnit>(
				str,
				provider,
				From);
		}

		/// <inheritdoc cref="TryParse(string,System.IFormatProvider,out BarrelOfOilEquivalent)"/>
		public static bool TryParse(string str, out BarrelOfOilEquivalent result)
		{
			return TryParse(str, null, out result);
		}

		/// <summary>
		/// Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
		/// </summary>
		/// <param name="str">
		///     String like:
		///     "5.5 m"
		///     "1ft 2in"
		/// </param>
		/// <param name="provider">
		///     Format to use when parsing number and unit. Defaults to <see cref="NumberFormatInfo.CurrentInfo"/> if null.
		/// </param>
		/// <param name="result">Resulting value.</param>
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParse(string str, IFormatProvider provider, out BarrelOfOilEquivalent result)
		{
			// A failed parse returns false, and result is left as the parser sets it rather than
			// being thrown.
			return QuantityParser.Default.TryParse<BarrelOfOilEquivalent, BarrelOfOilEquivalentUnit>(
				str,
				provider,
				From,
				out result);
		}

		/// <inheritdoc cref="ParseUnit(string,System.IFormatProvider)"/>
		public static BarrelOfOilEquivalentUnit ParseUnit(string str)
		{
			return ParseUnit(str, null);
		}

		/// <summary>
		///     Parse a unit string.
		/// </summary>
		/// <param name="str">String like "m", "kg", "s".</param>
		/// <param name="provider">
		///     Format to use when parsing number and unit. Defaults to <see cref="NumberFormatInfo.CurrentInfo" /> if null.
		/// </param>
		public static BarrelOfOilEquivalentUnit ParseUnit(string str, IFormatProvider provider)
		{
			return UnitParser.Default.Parse<BarrelOfOilEquivalentUnit>(str, provider);
		}

		/// <inheritdoc cref="TryParseUnit(string,System.IFormatProvider,out BarrelOfOilEquivalentUnit)"/>
		public static bool TryParseUnit(string str, out BarrelOfOilEquivalentUnit unit)
		{
			return TryParseUnit(str, null, out unit);
		}

		/// <summary>
		///     Parse a unit string.
		/// </summary>
		/// <param name="str">String like "m", "kg", "s".</param>
		/// <param name="provider">
		///     Format to use when parsing number and unit. Defaults to <see cref="NumberFormatInfo.CurrentInfo" /> if null.
		/// </param>
		/// <param name="unit">Resulting unit, if successful.</param>
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParseUnit(string str, IFormatProvider provider, out BarrelOfOilEquivalentUnit unit)
		{
			return UnitParser.Default.TryParse<BarrelOfOilEquivalentUnit>(str, provider, out unit);
		}

		#endregion
		#region Equality / IComparable

		/// <summary>
		///     Compares this quantity to another <see cref="BarrelOfOilEquivalent" />.
		/// </summary>
		/// <param name="obj">Other value to compare to.</param>
		public int CompareTo(object obj)
		{
			// Unlike Equals(object), which returns false, a null argument here throws, and so does
			// a value of any other type.
			if (obj == null) throw new ArgumentNullException(nameof(obj));
			if (!(obj is BarrelOfOilEquivalent objBarrelOfOilEquivalent)) throw new ArgumentException("Expected type BarrelOfOilEquivalent.", nameof(obj));

			return CompareTo(objBarrelOfOilEquivalent);
		}

		/// <summary>
		///     Compares this quantity to another by value in the unit of this quantity.
		/// </summary>
		/// <param name="other">Other value to compare to.</param>
		public int CompareTo(BarrelOfOilEquivalent other)
		{
			// The other quantity is converted into this quantity's unit before comparing, and the
			// stored value is compared unconverted.
			return _value.CompareTo(other.GetValueAs(Unit));
		}

		/// <summary>
		///     Compare equality to another object.
		/// </summary>
		/// <param name="obj">Other value to compare to.</param>
		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is BarrelOfOilEquivalent objBarrelOfOilEquivalent))
				return false;

			return Equals(objBarrelOfOilEquivalent);
		}

		/// <summary>
		///     Compare exact equality to another BarrelOfOilEquivalent by value in the base unit.
		/// </summary>
		/// <param name="other">Other value to compare to.</param>
		public bool Equals(BarrelOfOilEquivalent other)
		{
			// This is exact double equality after converting both values to the base unit.
			// Values that are equal on paper but stored in different units may differ in the last
			// bits, so use the tolerance overload for those.
			return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
		}

		/// <summary>
		///     Compare equality to another BarrelOfOilEquivalent by value in the same units.
		/// </summary>
		/// <param name="other">Other value to compare to.</param>
		/// <param name="tolerance">The max difference between the two values to be considered equal.</param>
		/// <param name="comparisonType">Note that only Absolute difference is presently supported.</param>
		/// <returns>True if the value is equal to the other value within difference less or equal to the given tolerance, otherwise false.</returns>
		public bool Equals(BarrelOfOilEquivalent other, double tolerance, ComparisonType comparisonType)
		{
			// A negative tolerance could never be satisfied, so it is rejected up front; zero
			// means exact equality.
			if(tolerance < 0)
				throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

			double amount = Value;
			double otherAmount = other.As(Unit);
			return UnitsNet.Comparison.Equals(amount, otherAmount, tolerance, comparisonType);
		}

		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>
		/// A 32-bit signed integer that is the hash code for this instance.
		/// </returns>
		public override int GetHashCode()
		{
			// The hash is built from the value converted to the base unit, so equal quantities
			// stored in different units hash alike.
			return new
			{
				Info.Name,
				Value = GetValueInBaseUnit()
			}.GetHashCode();
		}

		#endregion

		#region Conversion Methods

		/// <summary>
		///     Convert to the unit representation <paramref name="unit" />.
		/// </summary>
		/// <returns>Value in new unit representation.</returns>
		public double As(BarrelOfOilEquivalentUnit unit)
		{
			// When the units already match, the stored value is returned directly, with no
			// conversion.
			if (Unit == unit)
				return Convert.ToDouble(Value);

			return Convert.ToDouble(GetValueAs(unit));
		}

		/// <summary>
		///     Converts this <see cref="BarrelOfOilEquivalent" /> to another <see cref="BarrelOfOilEquivalent" /> with the unit representation
		///     <paramref
		///         name="unit" />
		///     .
		/// </summary>
		/// <returns>A <see cref="BarrelOfOilEquivalent" /> with the specified unit.</returns>
		public BarrelOfOilEquivalent ToUnit(BarrelOfOilEquivalentUnit unit)
		{
			var convertedValue = GetValueAs(unit);
			return new BarrelOfOilEquivalent(convertedValue, unit);
		}

		/// <summary>
		/// This is the non-generic interface path; any enum other than this quantity's unit type is
		/// refused with ArgumentException.
		/// </summary>
		double IQuantity.As(Enum unit)
		{
			if (!(unit is BarrelOfOilEquivalentUnit unitAsBarrelOfOilEquivalentUnit))
				throw new ArgumentException(string.Format("The given unit is of type {0}. Only {1} is supported.", unit.GetType(), typeof(BarrelOfOilEquivalentUnit)), nameof(unit));

			return As(unitAsBarrelOfOilEquivalentUnit);
		}

		/// <summary>
		///     Converts this BarrelOfOilEquivalent to another BarrelOfOilEquivalent with the unit representation <paramref name="unit" />.
		/// </summary>
		/// <returns>A BarrelOfOilEquivalent with the specified unit.</returns>
		IQuantity IQuantity.ToUnit(Enum unit)
		{
			if (!(unit is BarrelOfOilEquivalentUnit unitAsBarrelOfOilEquivalentUnit))
				throw new ArgumentException(string.Format("The given unit is of type {0}. Only {1} is supported.", unit.GetType(), typeof(BarrelOfOilEquivalentUnit)), nameof(unit));

			return (IQuantity) ToUnit(unitAsBarrelOfOilEquivalentUnit);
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
				// All conversions pass through one shared intermediate scale on which one barrel
				// of oil equivalent is 0.158987294928. The factors here and in GetValueAs must
				// stay in step, because only their ratio matters. For example, 2 thousand gives 2
				// * 158.987294928 = 317.974589856, and dividing by 0.158987294928 gives back 2000
				// barrels.
				case BarrelOfOilEquivalentUnit.BarrelOfOilEquivalent: return _value * 0.158987294928;
				case BarrelOfOilEquivalentUnit.MillionBarrelsOfOilEquivalent: return _value * 158987.294928;
				case BarrelOfOilEquivalentUnit.ThousandBarrelsOfOilEquivalent: return _value * 158.987294928;
				default:
					throw new NotImplementedException(string.Format("Can not convert {0} to base units.", Unit));
			}
		}

		/// <summary>
		///     Converts the current value + unit to the base unit.
		/// </summary>
		internal BarrelOfOilEquivalent ToBaseUnit()
		{
			// Going through GetValueAs keeps the value unchanged when it is already in BaseUnit.
			var baseUnitValue = GetValueAs(BaseUnit);
			return new BarrelOfOilEquivalent(baseUnitValue, BaseUnit);
		}

		private double GetValueAs(BarrelOfOilEquivalentUnit unit)
		{
			// Returning the stored value untouched when the units match avoids a multiply and
			// divide round trip. That round trip could change the last bits of the double, so
			// Equals and CompareTo stay exact for quantities that share a unit.
			if(Unit == unit)
				return _value;

			var baseUnitValue = GetValueInBaseUnit();

			switch(unit)
			{
				// These divisors undo the factors in GetValueInBaseUnit. The thousand and million
				// divisors are the single-barrel divisor times 1e3 and 1e6, so any new unit needs
				// a matching multiply there and divide here.
				case BarrelOfOilEquivalentUnit.BarrelOfOilEquivalent: return baseUnitValue / 0.158987294928;
				case BarrelOfOilEquivalentUnit.MillionBarrelsOfOilEquivalent: return baseUnitValue / 158987.294928;
				case BarrelOfOilEquivalentUnit.ThousandBarrelsOfOilEquivalent: return baseUnitValue / 158.987294928;
				default:
					throw new NotImplementedException(string.Format("Can not convert {0} to {1}.", Unit, unit));
			}
		}
		#endregion
		#region Conversion Properties

		/// <summary>
		///     Get the <see cref="BaseDimensions" /> representation of this quantity.
		/// </summary>
		public BaseDimensions Dimensions => BaseDimensions;

		/// <summary>
		///     Converts to the first unit of this quantity that matches the base units of <paramref name="unitSystem"/>.
		/// </summary>
		/// <exception cref="ArgumentNullException">The specified <paramref name="unitSystem"/> was null.</exception>
		/// <exception cref="ArgumentException">No unit information was found for the provided  <paramref name="unitSystem"/>.</exception>
		public double As(UnitSystem unitSystem)
		{
			if (unitSystem == null)
				throw new ArgumentNullException(nameof(unitSystem));

			UnitsNet.UnitInfo<BarrelOfOilEquivalentUnit> unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
			if (unitInfo == null)
				throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

			return As(unitInfo.Value);
		}

		/// <summary>
		///     Converts this <see cref="BarrelOfOilEquivalent" /> to another <see cref="BarrelOfOilEquivalent" /> with the unit representation
		///     <paramref
		///         name="unitSystem" />
		///     .
		/// </summary>
		/// <exception cref="ArgumentNullException">The specified <paramref name="unitSystem"/> was null.</exception>
		public BarrelOfOilEquivalent ToUnit(UnitSystem unitSystem)
		{
			if (unitSystem == null)
				throw new ArgumentNullException(nameof(unitSystem));

			UnitsNet.UnitInfo<BarrelOfOilEquivalentUnit> unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
			if (unitInfo == null)
				throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

			return ToUnit(unitInfo.Value);
		}

		IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

		IQuantity<BarrelOfOilEquivalentUnit> IQuantity<BarrelOfOilEquivalentUnit>.ToUnit(BarrelOfOilEquivalentUnit unit) => ToUnit(unit);

		IQuantity<BarrelOfOilEquivalentUnit> IQuantity<BarrelOfOilEquivalentUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);
		#endregion


		/// <summary>
		/// Zero must be built before Info, because Info takes Zero as an argument. BaseUnit must be
		/// set before MaxValue, MinValue, Zero and Info, which all read it.
		/// </summary>
		static BarrelOfOilEquivalent()
		{
			// The dimensions passed here are used as given by every caller of Dimensions and
			// BaseDimensions.
			BaseDimensions = new UnitsNet.BaseDimensions(3, 0, 0, 0, 0, 0, 0);
			BaseUnit = BarrelOfOilEquivalentUnit.BarrelOfOilEquivalent;
			MaxValue = new BarrelOfOilEquivalent(double.MaxValue, BaseUnit);
			MinValue = new BarrelOfOilEquivalent(double.MinValue, BaseUnit);
			QuantityType = QuantityType.Undefined;
			// Undefined is the sentinel that the value constructor rejects, so it is kept out of
			// the public unit list.
			Units = Enum.GetValues(typeof(BarrelOfOilEquivalentUnit)).Cast<BarrelOfOilEquivalentUnit>().Except(new BarrelOfOilEquivalentUnit[] {BarrelOfOilEquivalentUnit.Undefined}).ToArray();
			Zero = new BarrelOfOilEquivalent(0, BaseUnit);
			// Every unit is registered with BaseUnits.Undefined. The UnitSystem constructor,
			// As(UnitSystem) and ToUnit(UnitSystem) take the first entry matching the system's
			// base units and throw ArgumentException when none match.
			Info = new QuantityInfo<BarrelOfOilEquivalentUnit>("BarrelOfOilEquivalent",
				new UnitInfo<BarrelOfOilEquivalentUnit>[]
				{
					new UnitInfo<BarrelOfOilEquivalentUnit>(BarrelOfOilEquivalentUnit.BarrelOfOilEquivalent, BaseUnits.Undefined),
					new UnitInfo<BarrelOfOilEquivalentUnit>(BarrelOfOilEquivalentUnit.MillionBarrelsOfOilEquivalent, BaseUnits.Undefined),
					new UnitInfo<BarrelOfOilEquivalentUnit>(BarrelOfOilEquivalentUnit.ThousandBarrelsOfOilEquivalent, BaseUnits.Undefined),
				},
				BaseUnit, Zero, BaseDimensions);
		}

		/// <summary>
		///     Get default abbreviation for specified unit.
		/// </summary>
		/// <param name="unit">Unit to get abbreviation for.</param>
		/// <returns>Default abbreviation for specified unit.</returns>
		public static string GetAbbreviation(BarrelOfOilEquivalentUnit unit)
		{
			return GetAbbreviation(unit, null);
		}

		/// <summary>
		///     Get default abbreviation for specified unit.
		/// </summary>
		/// <param name="unit">Unit to get abbreviation for.</param>
		/// <param name="provider">Format to use. Defaults to <see cref="UnitsNet.UnitAbbreviationsCache.Default"/> if null.</param>
		/// <returns>Default abbreviation for specified unit.</returns>
		public static string GetAbbreviation(BarrelOfOilEquivalentUnit unit, IFormatProvider provider)
		{
			return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
		}

		#region ToString Methods

		/// <summary>
		///     Get string representation of value and unit. Using current culture settings for localization and number formatting,
		///     eg. fr-FR.
		/// </summary>
		/// <returns>String representation.</returns>
		public override string ToString()
		{
			// This formats with CurrentUICulture, not CurrentCulture, because the string overload
			// below passes that culture.
			return ToString("g");
		}

		/// <summary>
		///     Get string representation of value and unit.
		/// </summary>
		/// <param name="provider">Format to use for localization and number formatting. Defaults to if null.</param>
		/// <returns>String representation.</returns>
		public string ToString(IFormatProvider provider)
		{
			return ToString("g", provider);
		}

		/// <summary>
		///     Get string representation of value and unit with significant digits after radix point.
		/// </summary>
		/// <returns>String representation.</returns>
		[Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
		public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
		{
			var value = Convert.ToDouble(Value);
			string format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
			return ToString(provider, format);
		}

		/// <summary>
		///     Get string representation of value and unit.
		/// </summary>
		/// <param name="provider">Format to use for localization and number formatting. Defaults to if null.</param>
		/// <param name="format">String format to use. Supported values: g, f, s2...s15, e.</param>
		/// <param name="args">Arguments for string format. Value and unit are implictly included as arguments 0 and 1.</param>
		/// <returns>String representation.</returns>
		[Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
		public string ToString(IFormatProvider provider, string format, params object[] args)
		{
			if (format == null) throw new ArgumentNullException(nameof(format));
			if (args == null) throw new ArgumentNullException(nameof(args));
			// A null provider falls back to CurrentUICulture, the same culture the parameterless
			// ToString uses.
			provider = provider ?? CultureInfo.CurrentUICulture;

			var value = Convert.ToDouble(Value);
			// The value and the unit are placed ahead of the caller's args, as arguments 0 and 1
			// of the format string.
			object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
			return string.Format(provider, format, formatArgs);
		}

		/// <summary>
		///     Get string representation of value and unit.
		/// </summary>
		/// <param name="format">String format to use. Supported values: g, f, s2...s15, e.</param>
		/// <returns>String representation.</returns>
		public string ToString(string format)
		{
			return ToString(format, CultureInfo.CurrentUICulture);
		}

		/// <summary>
		///     Get string representation of value and unit.
		/// </summary>
		/// <param name="format">String format to use. Supported values: g, f, s2...s15, e.</param>
		/// <param name="provider">Format to use for localization and number formatting. Defaults to if null.</param>
		/// <returns>String representation.</returns>
		public string ToString(string format, IFormatProvider provider)
		{
			return QuantityFormatter.Format(this, format, provider);
		}

		#endregion

		#region IConvertible Methods

		TypeCode IConvertible.GetTypeCode()
		{
			return TypeCode.Object;
		}

		bool IConvertible.ToBoolean(IFormatProvider provider)
		{
			throw new InvalidCastException(string.Format("Converting {0} to bool is not supported.", typeof(BarrelOfOilEquivalent)));
		}

		byte IConvertible.ToByte(IFormatProvider provider)
		{
			// The IConvertible numeric conversions use the stored value in its own unit, not a
			// value converted to single barrels. For example, 2 thousand converts to 2, not 2000.
			// Values out of the target type's range throw OverflowException.
			return Convert.ToByte(_value);
		}

		char IConvertible.ToChar(IFormatProvider provider)
		{
			throw new InvalidCastException(string.Format("Converting {0} to char is not supported.", typeof(BarrelOfOilEquivalent)));
		}

		DateTime IConvertible.ToDateTime(IFormatProvider provider)
		{
			throw new InvalidCastException(string.Format("Converting {0} to DateTime is not supported.", typeof(BarrelOfOilEquivalent)));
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
			// Convert.ToInt32 rounds a fraction to the nearest even integer, so 2.5 becomes 2 and
			// 3.5 becomes 4.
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

		object IConvertible.ToType(Type conversionType, IFormatProvider provider)
		{
			// Only this quantity and its own metadata types are supported; any other type throws
			// InvalidCastException.
			if (conversionType == typeof(BarrelOfOilEquivalent))
				return this;
			else if (conversionType == typeof(BarrelOfOilEquivalentUnit))
				return Unit;
			else if (conversionType == typeof(UnitsNet.QuantityType))
				return QuantityType;
			else if (conversionType == typeof(UnitsNet.QuantityInfo))
				return Info;
			else if (conversionType == typeof(UnitsNet.BaseDimensions))
				return BaseDimensions;
			else
				throw new InvalidCastException(string.Format("Converting {0} to {1} is not supported.", typeof(BarrelOfOilEquivalent), conversionType));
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

		#endregion
	}
}
