using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using JetBrains.Annotations;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;

#pragma warning disable CS1591

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
	/// <summary>
	///     Represents the radar two way travel time regarding the baseline geodetic coorinates
	///     <see href="https://en.wikipedia.org/wiki/Radar#Principles" />
	/// </summary>
	// ReSharper disable once RedundantUsingDirective
	// ReSharper disable once RedundantNameQualifier
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	public struct TwoWayTravelTime : IQuantity<TwoWayTravelTimeUnit>, IQuantity, IFormattable, IEquatable<TwoWayTravelTime>, IComparable, IComparable<TwoWayTravelTime>, IConvertible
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
		private readonly TwoWayTravelTimeUnit? _unit;

		/// <summary>
		/// The order of these steps matters. BaseUnit must be set before Zero, MaxValue and
		/// MinValue are built from it, and Zero and BaseDimensions must be set before Info is
		/// created, because Info receives both.
		/// </summary>
		static TwoWayTravelTime()
		{
			BaseUnit = TwoWayTravelTimeUnit.Second;
			// Units is built from every enum member except Undefined, so a member added to
			// TwoWayTravelTimeUnit appears here automatically. It still needs cases in both
			// conversion switches and an entry in the UnitInfo list below.
			Units    = Enum.GetValues(typeof(TwoWayTravelTimeUnit)).Cast<TwoWayTravelTimeUnit>().Except(new[] {TwoWayTravelTimeUnit.Undefined}).ToArray();
			Zero     = new TwoWayTravelTime(0, BaseUnit);

			// double.MaxValue passes the constructor's finite-number check. Converting it to
			// Minute divides it, but adding two such values overflows to Infinity and then throws.
			MaxValue = new TwoWayTravelTime(double.MaxValue, BaseUnit);
			MinValue = new TwoWayTravelTime(double.MinValue, BaseUnit);

			// ReSharper disable CompareOfFloatsByEqualityOperator
			QuantityType   = UnitsNet.QuantityType.Undefined;

			// Exponent 1 sits in the third BaseDimensions slot, so it is the dimension UnitsNet
			// uses for time when it compares quantity dimensions.
			BaseDimensions = new BaseDimensions(0, 0, 1, 0, 0, 0, 0);

			// The units are registered with BaseUnits.Undefined, so GetUnitInfosFor on a
			// UnitSystem finds no match for them. The UnitSystem constructor and the As and ToUnit
			// overloads that take a UnitSystem then throw ArgumentException.
			Info = new QuantityInfo<TwoWayTravelTimeUnit>("TwoWayTravelTime",
			                                             new UnitInfo<TwoWayTravelTimeUnit>[]
			                                             {
				                                             new UnitInfo<TwoWayTravelTimeUnit>(TwoWayTravelTimeUnit.Microsecond, UnitsNet.BaseUnits.Undefined),
				                                             new UnitInfo<TwoWayTravelTimeUnit>(TwoWayTravelTimeUnit.Millisecond, UnitsNet.BaseUnits.Undefined),
				                                             new UnitInfo<TwoWayTravelTimeUnit>(TwoWayTravelTimeUnit.Minute, UnitsNet.BaseUnits.Undefined),
				                                             new UnitInfo<TwoWayTravelTimeUnit>(TwoWayTravelTimeUnit.Second, UnitsNet.BaseUnits.Undefined)

			                                             },
			                                             BaseUnit, Zero, BaseDimensions);
			// ReSharper restore CompareOfFloatsByEqualityOperator
		}

		/// <summary>
		///     Creates a quantity with the specified value and unit.
		/// </summary>
		/// <param name="value">The numeric value to construct this quantity with.</param>
		/// <param name="unit">The unit representation to construct this quantity with.</param>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		public TwoWayTravelTime(double value, TwoWayTravelTimeUnit unit)
		{
			// Undefined is rejected so that GetValueInBaseUnit never receives a unit that lacks a
			// conversion case.
			if(unit == TwoWayTravelTimeUnit.Undefined)
				throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

			// The value is checked before the unit is stored. NaN and Infinity throw
			// ArgumentException, so every instance built through a constructor holds a finite
			// number.
			_value = Guard.EnsureValidNumber(value, nameof(value));
			_unit  = unit;
		}

		/// <summary>
		///     Creates a quantity by specifying the value using units from a unit system.
		/// </summary>
		/// <param name="value">The value expressed in units from the <paramref name="unitSystem" />.</param>
		/// <param name="unitSystem">
		///     The unit system this quantity will be converted to.
		///     This must not be an <see cref="UnitSystem.Undefined" /> unit system.
		/// </param>
		/// <exception cref="ArgumentNullException">The unit system can not be null.</exception>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		/// <exception cref="ArgumentException">If the unit system is <see cref="UnitSystem.Undefined" />.</exception>
		public TwoWayTravelTime(double value, UnitSystem unitSystem)
		{
			if(unitSystem is null)
				throw new ArgumentNullException(nameof(unitSystem));

			// Only the first matching unit is taken, so if several units share the same base
			// units, which one wins depends on the order of the UnitInfo list in the static
			// constructor.
			var units = TwoWayTravelTime.Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

			_value = Guard.EnsureValidNumber(value, nameof(value));
			// The value is validated before the unit lookup fails, so an invalid number throws
			// before a missing unit is reported.
			_unit  = units != null ? units.Value : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
		}

		/// <inheritdoc />
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		public static QuantityInfo<TwoWayTravelTimeUnit> Info { get; }

		/// <summary>
		///     The <see cref="BaseDimensions" /> of this quantity.
		/// </summary>
		public static BaseDimensions BaseDimensions { get; }

		/// <summary>
		///     The <see cref="TwoWayTravelTimeUnit" /> which is considered the base unit for this quantity even if
		///     it is not necessarily stored internally as that unit.
		/// </summary>
		public static TwoWayTravelTimeUnit BaseUnit { get; }

		/// <summary>
		///     Represents the largest possible value of <see cref="TwoWayTravelTime" />
		/// </summary>
		[Obsolete(
			"MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static TwoWayTravelTime MaxValue { get; }

		/// <summary>
		///     Represents the smallest possible value of <see cref="TwoWayTravelTime" />
		/// </summary>
		[Obsolete(
			"MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static TwoWayTravelTime MinValue { get; }

		/// <summary>
		///     The <see cref="QuantityType" /> of this quantity.
		/// </summary>
		[Obsolete(
			"QuantityType will be removed in the future. Use Info property instead.")]
		public static QuantityType QuantityType { get; }

		/// <summary>
		///     All units of measurement for this quantity.
		/// </summary>
		public static TwoWayTravelTimeUnit[] Units { get; }

		/// <summary>
		///     Gets an instance of this quantity with a value of 0 in the base unit Second.
		/// </summary>
		public static TwoWayTravelTime Zero { get; }

		/// <summary>
		///     The numeric value this quantity was constructed with.
		/// </summary>
		public double Value => _value;

		#region Explicit implementations

		/// <summary>
		/// Returns the same value as Unit, including the fallback to BaseUnit for a
		/// default-constructed struct.
		/// </summary>
		Enum IQuantity.Unit => Unit;

		/// <summary>
		///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
		/// </summary>
		public TwoWayTravelTimeUnit Unit => _unit.GetValueOrDefault(BaseUnit);

		/// <summary>
		/// Every instance returns the shared static Info; it is never built per instance.
		/// </summary>
		public QuantityInfo<TwoWayTravelTimeUnit> QuantityInfo => Info;

		/// <inheritdoc />
		QuantityInfo IQuantity.QuantityInfo => Info;

		/// <inheritdoc />
		public QuantityType Type => UnitsNet.QuantityType.Undefined;
		/// <inheritdoc />
		public BaseDimensions Dimensions => BaseDimensions;

		#endregion

		#region Conversion Properties

		/// <summary>
		///     Get <see cref="TwoWayTravelTime" /> in <see cref="TwoWayTravelTimeUnit.Microsecond" />.
		/// </summary>
		public double Microseconds => As(TwoWayTravelTimeUnit.Microsecond);

		/// <summary>
		///     Get <see cref="TwoWayTravelTime" /> in <see cref="TwoWayTravelTimeUnit.Millisecond" />.
		/// </summary>
		public double Milliseconds => As(TwoWayTravelTimeUnit.Millisecond);

		/// <summary>
		///     Get <see cref="TwoWayTravelTime" /> in <see cref="TwoWayTravelTimeUnit.Minute" />.
		/// </summary>
		public double Minutes => As(TwoWayTravelTimeUnit.Minute);

		/// <summary>
		///     Get <see cref="TwoWayTravelTime" /> in <see cref="TwoWayTravelTimeUnit.Second" />.
		/// </summary>
		public double Seconds => As(TwoWayTravelTimeUnit.Second);

		#endregion

		/// <summary>
		///     Get unit abbreviation string.
		/// </summary>
		/// <param name="unit">Unit to get abbreviation for.</param>
		/// <returns>Unit abbreviation string.</returns>
		public static string GetAbbreviation(TwoWayTravelTimeUnit unit)
		{
			return GetAbbreviation(unit, null);
		}

		/// <summary>
		///     Get unit abbreviation string.
		/// </summary>
		/// <param name="unit">Unit to get abbreviation for.</param>
		/// <param name="provider">
		///     Format to use for localization. Defaults to
		///     <see cref="UnitSystem.DefaultCulture" />
		///     if null.Only the
		///     <see cref="System.IFormatProvider.GetFormat" />
		///     part of the <see cref="IFormatProvider" /> interface is used.
		/// </param>
		/// <returns>Unit abbreviation string.</returns>
		public static string GetAbbreviation(TwoWayTravelTimeUnit unit, [CanBeNull] IFormatProvider provider)
		{
			// A null provider is passed on unchanged, and the abbreviations cache chooses the
			// culture.
			return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
		}

		#region Static Factory Methods

		/// <summary>
		///     Creates the quantity from the specified <see cref="QuantityValue" />.
		///     Values can be <see cref="long" />, <see cref="double" />,
		///     <see cref="decimal" />, <see cref="int" />, <see cref="float" />,
		///     <see cref="short" /> and <see cref="byte" />. Other values may result in data loss.
		/// </summary>
		public static TwoWayTravelTime FromMicroseconds(QuantityValue microseconds)
		{
			// Casting QuantityValue to double can lose precision for large long or decimal inputs
			// before the constructor sees the value.
			double value = (double) microseconds;
			return new TwoWayTravelTime(value, TwoWayTravelTimeUnit.Microsecond);
		}
		/// <summary>
		///     Creates the quantity from the specified <see cref="QuantityValue" />.
		///     Values can be <see cref="long" />, <see cref="double" />,
		///     <see cref="decimal" />, <see cref="int" />, <see cref="float" />,
		///     <see cref="short" /> and <see cref="byte" />. Other values may result in data loss.
		/// </summary>
		public static TwoWayTravelTime FromMilliseconds(QuantityValue milliseconds)
		{
			double value = (double) milliseconds;
			return new TwoWayTravelTime(value, TwoWayTravelTimeUnit.Millisecond);
		}
		/// <summary>
		///     Creates the quantity from the specified <see cref="QuantityValue" />.
		///     Values can be <see cref="long" />, <see cref="double" />,
		///     <see cref="decimal" />, <see cref="int" />, <see cref="float" />,
		///     <see cref="short" /> and <see cref="byte" />. Other values may result in data loss.
		/// </summary>
		public static TwoWayTravelTime FromMinutes(QuantityValue minutes)
		{
			double value = (double) minutes;
			return new TwoWayTravelTime(value, TwoWayTravelTimeUnit.Minute);
		}
		/// <summary>
		///     Creates the quantity from the specified <see cref="QuantityValue" />.
		///     Values can be <see cref="long" />, <see cref="double" />,
		///     <see cref="decimal" />, <see cref="int" />, <see cref="float" />,
		///     <see cref="short" /> and <see cref="byte" />. Other values may result in data loss.
		/// </summary>
		public static TwoWayTravelTime FromSeconds(QuantityValue seconds)
		{
			double value = (double) seconds;
			return new TwoWayTravelTime(value, TwoWayTravelTimeUnit.Second);
		}

		/// <summary>
		///     Dynamically convert from value and unit enum <see cref="TwoWayTravelTimeUnit" /> to <see cref="TwoWayTravelTime" />.
		/// </summary>
		/// <param name="value">Value to convert from.</param>
		/// <param name="fromUnit">Unit to convert from.</param>
		/// <returns>TwoWayTravelTime unit value.</returns>
		public static TwoWayTravelTime From(QuantityValue value, TwoWayTravelTimeUnit fromUnit)
		{
			// Parse and TryParse pass this method to the parser, so any parsed number and unit are
			// built here and go through the same validation as the constructor.
			return new TwoWayTravelTime((double) value, fromUnit);
		}

		#endregion

		#region Static Parse Methods

		/// <summary>
		///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;". An
		///     <see cref="ArgumentNullException" /> is thrown if the string is empty or null. An
		///     <see cref="ArgumentException" /> is thrown if the string could not be parsed.
		///     If more than one quantity is found, the other quantity is in the <see cref="ParseResult{T}.UnparsableQuantities" /> list.
		/// </summary>
		/// <example>
		///     Length.ParseQuantity("1.5m");
		///     Length.ParseQuantity("1.5m", CultureInfo.GetCultureInfo("en-US"));
		///     Length.ParseQuantity("1.5m 5in");
		/// </example>
		/// <returns>An array of parsed quantities. An <see cref="ArgumentException" /> is thrown if the string could not be parsed.</returns>
		public static TwoWayTravelTime Parse(string str)
		{
			return Parse(str, null);
		}

		/// <summary>
		///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;". A
		///     <see cref="ArgumentNullException" /> is thrown if the string is empty or null. An
		///     <see cref="ArgumentException" /> is thrown if the string could not be parsed.
		///     If more than one quantity is found, the other quantity is in the <see cref="ParseResult{T}.UnparsableQuantities" /> list.
		/// </summary>
		/// <example>
		///     Length.ParseQuantity("1.5m");
		///     Length.ParseQuantity("1.5m", CultureInfo.GetCultureInfo("en-US"));
		///     Length.ParseQuantity("1.5m 5in");
		/// </example>
		/// <returns>An array of parsed quantities. An <see cref="ArgumentException" /> is thrown if the string could not be parsed.</returns>
		public static TwoWayTravelTime Parse(string str, [CanBeNull] IFormatProvider provider)
		{
			// Parsing is delegated to the shared UnitsNet parser. It recognises units by the
			// abbreviations registered in UnitAbbreviationsCache.Default, so a unit with no
			// registered abbreviation cannot be parsed.
			return QuantityParser.Default.Parse<TwoWayTravelTime, TwoWayTravelTimeUnit>(
				str,
				provider,
				From);
		}

		/// <summary>
		///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
		/// </summary>
		/// <example>
		///     Length.TryParseQuantity("1.5m");
		///     Length.TryParseQuantity("1.5m", CultureInfo.GetCultureInfo("en-US"));
		///     Length.TryParseQuantity("1.5m 5in");
		/// </example>
		/// <returns>
		///     True if successful, otherwise false and the ParseResult will have the failure type set. If more than one
		///     quantity could be parsed, the other quantity is in the <see cref="ParseResult{T}.UnparsableQuantities" /> list.
		/// </returns>
		public static bool TryParse(string str, out TwoWayTravelTime result)
		{
			return TryParse(str, null, out result);
		}

		/// <summary>
		///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
		/// </summary>
		/// <example>
		///     Length.TryParseQuantity("1.5m");
		///     Length.TryParseQuantity("1.5m", CultureInfo.GetCultureInfo("en-US"));
		///     Length.TryParseQuantity("1.5m 5in");
		/// </example>
		/// <returns>
		///     True if successful, otherwise false and the ParseResult will have the failure type set. If more than one
		///     quantity could be parsed, the other quantity is in the <see cref="ParseResult{T}.UnparsableQuantities" /> list.
		/// </returns>
		public static bool TryParse(string str, [CanBeNull] IFormatProvider provider, out TwoWayTravelTime result)
		{
			// TryParse reports failure through its return value instead of throwing, and leaves
			// result at its default when parsing fails.
			return QuantityParser.Default.TryParse<TwoWayTravelTime, TwoWayTravelTimeUnit>(
				str,
				provider,
				From,
				out result);
		}

		/// <summary>
		///     Parse a unit string.
		/// </summary>
		/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
		/// <returns>Unit representation.</returns>
		public static TwoWayTravelTimeUnit ParseUnit(string str)
		{
			return ParseUnit(str, null);
		}

		/// <summary>
		///     Parse a unit string.
		/// </summary>
		/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
		/// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture" />.</param>
		/// <returns>Unit representation.</returns>
		public static TwoWayTravelTimeUnit ParseUnit(string str, [CanBeNull] IFormatProvider provider)
		{
			return UnitParser.Default.Parse<TwoWayTravelTimeUnit>(str, provider);
		}

		/// <summary>
		///     Try to parse a unit string.
		/// </summary>
		/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
		/// <param name="unit">Resulting unit if successful.</param>
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParseUnit(string str, out TwoWayTravelTimeUnit unit)
		{
			return TryParseUnit(str, null, out unit);
		}

		/// <summary>
		///     Try to parse a unit string.
		/// </summary>
		/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
		/// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture" />.</param>
		/// <param name="unit">Resulting unit if successful.</param>
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParseUnit(string str, [CanBeNull] IFormatProvider provider, out TwoWayTravelTimeUnit unit)
		{
			return UnitParser.Default.TryParse(str, provider, out unit);
		}

		#endregion

		#region Arithmetic Operators
		/// <summary>Negate the value.</summary>
		public static TwoWayTravelTime operator -(TwoWayTravelTime right)
		{
			return new TwoWayTravelTime(-right.Value, right.Unit);
		}

		/// <summary>Get <see cref="TwoWayTravelTime" /> by adding two <see cref="TwoWayTravelTime" />, which is value in <see cref="BaseUnit" /> added to value in <see cref="BaseUnit" />.</summary>
		public static TwoWayTravelTime operator +(TwoWayTravelTime left, TwoWayTravelTime right)
		{
			// The result keeps the left operand's unit, and the right operand is converted into
			// it. Example: 1 Second + 500 Millisecond gives 1.5 Second, while the reversed order
			// gives 1500 Millisecond. The summary text says the base unit is used, but the code
			// does not do that.
			return new TwoWayTravelTime(left.Value + right.GetValueAs(left.Unit), left.Unit);
		}

		/// <summary>Get <see cref="TwoWayTravelTime" /> by subtracting two <see cref="TwoWayTravelTime" />, which is value in <see cref="BaseUnit" /> subtracted by value in <see cref="BaseUnit" />.</summary>
		public static TwoWayTravelTime operator -(TwoWayTravelTime left, TwoWayTravelTime right)
		{
			// Like addition, the result takes the left operand's unit. Subtracting a larger value
			// gives a negative time, which the constructor accepts.
			return new TwoWayTravelTime(left.Value - right.GetValueAs(left.Unit), left.Unit);
		}

		/// <summary>Get <see cref="TwoWayTravelTime" /> by multiplying value in <see cref="BaseUnit" /> with a scalar.</summary>
		public static TwoWayTravelTime operator*(double left, TwoWayTravelTime right)
		{
			// A product that overflows to Infinity is rejected by the constructor's guard in the
			// same way.
			return new TwoWayTravelTime(left * right.Value, right.Unit);
		}

		/// <summary>Get <see cref="TwoWayTravelTime" /> by multiplying value in <see cref="BaseUnit" /> with a scalar.</summary>
		public static TwoWayTravelTime operator*(TwoWayTravelTime left, double right)
		{
			return new TwoWayTravelTime(left.Value * right, left.Unit);
		}

		/// <summary>Get <see cref="TwoWayTravelTime" /> by dividing value in <see cref="BaseUnit" /> by a scalar.</summary>
		public static TwoWayTravelTime operator /(TwoWayTravelTime left, double right)
		{
			// Dividing by 0 gives Infinity or NaN, and the constructor's number guard then throws
			// ArgumentException instead of returning a non-finite time.
			return new TwoWayTravelTime(left.Value / right, left.Unit);
		}

		/// <summary>Get ratio value from dividing <see cref="TwoWayTravelTime" /> by <see cref="TwoWayTravelTime" />.</summary>
		public static double operator/(TwoWayTravelTime left, TwoWayTravelTime right)
		{
			// Both sides are converted to seconds, so the ratio does not depend on the stored
			// units. Example: 1 Minute / 30 Second = 60 / 30 = 2. A right side of zero seconds
			// gives Infinity or NaN, and this double result is not guarded.
			return left.Seconds / right.Seconds;
		}

		#endregion

		/// <summary>
		///     Returns true if less or equal to.
		/// </summary>
		public static bool operator <=(TwoWayTravelTime left, TwoWayTravelTime right)
		{
			// Each ordering operator converts the right operand into the left operand's unit, the
			// same as CompareTo.
			return left.Value <= right.GetValueAs(left.Unit);
		}

		/// <summary>
		///     Returns true if greater than or equal to.
		/// </summary>
		public static bool operator >=(TwoWayTravelTime left, TwoWayTravelTime right)
		{
			return left.Value >= right.GetValueAs(left.Unit);
		}

		/// <summary>
		///     Returns true if less than.
		/// </summary>
		public static bool operator <(TwoWayTravelTime left, TwoWayTravelTime right)
		{
			return left.Value < right.GetValueAs(left.Unit);
		}

		/// <summary>
		///     Returns true if greater than.
		/// </summary>
		public static bool operator >(TwoWayTravelTime left, TwoWayTravelTime right)
		{
			return left.Value > right.GetValueAs(left.Unit);
		}

		/// <summary>
		///     Returns true if exactly equal.
		/// </summary>
		public static bool operator ==(TwoWayTravelTime left, TwoWayTravelTime right)
		{
			// == delegates to Equals(TwoWayTravelTime), so it carries the same exact-double
			// rule.
			return left.Equals(right);
		}

		/// <summary>
		///     Returns true if not exactly equal.
		/// </summary>
		public static bool operator !=(TwoWayTravelTime left, TwoWayTravelTime right)
		{
			return !(left == right);
		}

		/// <inheritdoc />
		public int CompareTo(object obj)
		{
			// A null argument throws here instead of sorting first, as some IComparable
			// implementations allow, so collections holding boxed nulls fail to sort.
			if(obj is null) throw new ArgumentNullException(nameof(obj));
			if(!(obj is TwoWayTravelTime objTyped)) throw new ArgumentException("Expected type TwoWayTravelTime.", nameof(obj));
			return CompareTo(objTyped);
		}

		/// <inheritdoc />
		public int CompareTo(TwoWayTravelTime other)
		{
			// The other value is converted into this instance's unit before comparing, so the
			// result follows the same rounding as Equals and can differ with the operand order
			// when the units differ.
			return _value.CompareTo(other.GetValueAs(this.Unit));
		}

		/// <summary>
		///     Indicates whether this instance and a specified object are equal.
		/// </summary>
		/// <param name="obj">Another object to compare to.</param>
		/// <returns>
		///     True if <paramref name="obj" /> and this instance are the same type and represent the same value; otherwise, false.
		/// </returns>
		public override bool Equals(object obj)
		{
			if(obj is null || !(obj is TwoWayTravelTime objTyped))
				return false;

			return Equals(objTyped);
		}

		#region Equality / IEquatable<T>

		/// <summary>Indicates whether the current quantity is equal to another quantity of the same type within the specified tolerance.
		/// If tolerance is zero, then the comparison returns false unless both  quantities have the same value in the same unit.</summary>
		/// <param name="other">A quantity to compare with this quantity.</param>
		/// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
		/// <param name="comparisonType">Differences may either be a percentage of one or the other, or an absolute difference.</param>
		/// <returns>True if the absolute difference between the two values is not greater than the specified tolerance. -or- false if tolerance is zero and the quantities have different units or they do not have the same value.</returns>
		public bool Equals(TwoWayTravelTime other, double tolerance, ComparisonType comparisonType)
		{
			// A negative tolerance is rejected before the values are converted. With a tolerance
			// of 0 the test falls back to exact double equality after conversion into this unit.
			if(tolerance < 0) throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

			double thisValue  = (double) Value;
			// The other value is converted into this instance's unit, so an absolute tolerance is
			// read in this unit. Example: a tolerance of 1 on a Millisecond instance means 1 ms,
			// but on a Minute instance it means 1 minute.
			double otherValueInSameUnitAsThis = other.As(this.Unit);

			return UnitsNet.Comparison.Equals(thisValue, otherValueInSameUnitAsThis, tolerance, comparisonType);
		}

		/// <inheritdoc />
		public override int GetHashCode()
		{
			// ReSharper disable once BaseObjectGetHashCodeCallInGetHashCode
			return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
		}

		/// <summary>
		///     Indicates whether this instance and a specified object are equal.
		/// </summary>
		/// <param name="other">Another object to compare to.</param>
		/// <returns>
		///     True if <paramref name="other" /> has the same value in the base unit as this instance; otherwise, false.
		/// </returns>
		public bool Equals(TwoWayTravelTime other)
		{
			// Equality converts both values to the base unit and then compares doubles
			// exactly. Two equal times in different units can therefore compare unequal
			// after rounding.
			return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
		}

		#endregion

		/// <summary>
		///     Get <see cref="TwoWayTravelTime" /> in <see cref="TwoWayTravelTimeUnit" />.
		/// </summary>
		/// <param name="unit">Unit to convert to.</param>
		/// <returns>Value converted to specified unit.</returns>
		public double As(TwoWayTravelTimeUnit unit)
		{
			// This shortcut avoids converting through seconds, so reading a value in its own unit
			// returns it exactly.
			if(Unit == unit)
				return Convert.ToDouble(Value);

			var converted = GetValueAs(unit);
			return Convert.ToDouble(converted);
		}

		/// <summary>
		///     Get quantity value in units of the specified unit system.
		/// </summary>
		/// <param name="unitSystem">The unit system to get the value in.</param>
		/// <returns>Value in the units of the specified unit system.</returns>
		public double As(UnitSystem unitSystem)
		{
			// The null check comes before the lookup, which throws ArgumentException when the unit
			// system matches no registered unit.
			if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

			var units = TwoWayTravelTime.Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
			if(units == null)
				throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

			return As(units.Value);
		}

		/// <summary>
		///     Converts the current value to the specified unit.
		/// </summary>
		/// <param name="unit">The unit to convert to.</param>
		/// <returns>The value in the specified unit.</returns>
		double IQuantity.As(Enum unit)
		{
			// A unit enum of another quantity type throws instead of being cast, because its
			// numeric value would map to an unrelated TwoWayTravelTimeUnit.
			if(!(unit is TwoWayTravelTimeUnit unitAsTwoWayTravelTimeUnit))
				throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(TwoWayTravelTimeUnit)} is supported.", nameof(unit));

			return As(unitAsTwoWayTravelTimeUnit);
		}

		/// <summary>
		///     Converts the current value to the specified unit.
		/// </summary>
		/// <param name="unit">The unit to convert to.</param>
		/// <returns>The value in the new unit as a <see cref="TwoWayTravelTime" />.</returns>
		public TwoWayTravelTime ToUnit(TwoWayTravelTimeUnit unit)
		{
			// The value is converted first and then validated again by the constructor, so a
			// conversion that overflows to Infinity throws here.
			var convertedValue = GetValueAs(unit);
			return new TwoWayTravelTime(convertedValue, unit);
		}

		/// <summary>
		///     Converts this <see cref="TwoWayTravelTime" /> to another <see cref="TwoWayTravelTime" /> with the unit representation <paramref name="unit" />.
		/// </summary>
		/// <param name="unit">The unit to convert to.</param>
		/// <returns>A <see cref="TwoWayTravelTime" /> with the specified unit.</returns>
		IQuantity IQuantity.ToUnit(Enum unit)
		{
			if (!(unit is TwoWayTravelTimeUnit unitAsTwoWayTravelTimeUnit))
				throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(TwoWayTravelTimeUnit)} is supported.", nameof(unit));

			return ToUnit(unitAsTwoWayTravelTimeUnit);
		}

		/// <summary>
		///     Converts the current value to the unit represented by the given unit system.
		/// </summary>
		/// <param name="unitSystem">The unit system to convert to.</param>
		/// <returns>The value in the new unit as a <see cref="TwoWayTravelTime" />.</returns>
		public TwoWayTravelTime ToUnit(UnitSystem unitSystem)
		{
			if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

			var units = TwoWayTravelTime.Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
			if(units == null)
				throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

			return ToUnit(units.Value);
		}

		/// <summary>
		///     Converts this <see cref="TwoWayTravelTime" /> to another <see cref="TwoWayTravelTime" /> with a unit representation from the specified unit system.
		/// </summary>
		/// <param name="unitSystem">The unit system to convert to.</param>
		/// <returns>A <see cref="TwoWayTravelTime" /> with a unit representation defined by the specified unit system.</returns>
		IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
		{
			return ToUnit(unitSystem);
		}

		/// <summary>
		///     Converts the current value to the specified unit.
		/// </summary>
		/// <param name="unit">The unit to convert to.</param>
		/// <returns>The value in the new unit as a <see cref="TwoWayTravelTime" />.</returns>
		IQuantity<TwoWayTravelTimeUnit> IQuantity<TwoWayTravelTimeUnit>.ToUnit(TwoWayTravelTimeUnit unit)
		{
			return ToUnit(unit);
		}

		/// <summary>
		///     Converts the current value to the unit represented by the given unit system.
		/// </summary>
		/// <param name="unitSystem">The unit system to convert to.</param>
		/// <returns>The value in the new unit as a <see cref="TwoWayTravelTime" />.</returns>
		IQuantity<TwoWayTravelTimeUnit> IQuantity<TwoWayTravelTimeUnit>.ToUnit(UnitSystem unitSystem)
		{
			return ToUnit(unitSystem);
		}

		/// <summary>
		/// Converts the stored value to seconds, the base unit. Example: 250 Microsecond gives 250
		/// * 1e-6 = 0.00025 s, and 2 Minute gives 2 * 60 = 120 s. A unit added to
		/// TwoWayTravelTimeUnit without a case here reaches the default branch and throws
		/// NotImplementedException, so every conversion path for that unit fails.
		/// </summary>
		private double GetValueInBaseUnit()
		{
			switch(Unit)
			{
				case TwoWayTravelTimeUnit.Microsecond: return _value*1e-6d;
				case TwoWayTravelTimeUnit.Millisecond: return _value*1e-3d;
				case TwoWayTravelTimeUnit.Minute: return _value*60;
				case TwoWayTravelTimeUnit.Second: return _value;
				default:
					throw new NotImplementedException($"Can not convert {Unit} to base units.");
			}
		}

		internal TwoWayTravelTime ToBaseUnit()
		{
			var baseUnitValue = GetValueInBaseUnit();
			return new TwoWayTravelTime(baseUnitValue, BaseUnit);
		}

		/// <summary>
		/// Converts in two steps, first to seconds and then to the target unit, so each unit needs
		/// one factor in each switch and no table of pairs. Example: 3 Millisecond to Microsecond
		/// gives 3 * 1e-3 = 0.003 s, then 0.003 / 1e-6, about 3000. Because the factors are binary
		/// fractions the result can differ from the exact decimal in the last bits.
		/// </summary>
		private double GetValueAs(TwoWayTravelTimeUnit unit)
		{
			// Returning the stored value unchanged when the units match skips the two-step
			// conversion, so a value read back in its own unit is bit-for-bit what was stored.
			if(Unit == unit)
				return _value;

			var baseUnitValue = GetValueInBaseUnit();

			switch(unit)
			{
				// Dividing by 1e-6 rather than multiplying by 1e6 mirrors the factor in
				// GetValueInBaseUnit, so a new unit needs the same constant in both switches.
				case TwoWayTravelTimeUnit.Microsecond: return baseUnitValue/1e-6d;
				case TwoWayTravelTimeUnit.Millisecond: return baseUnitValue/1e-3d;
				case TwoWayTravelTimeUnit.Minute: return baseUnitValue/60;
				case TwoWayTravelTimeUnit.Second: return baseUnitValue;
				default:
					// The message shows this.Unit as the source and the requested unit as the
					// target; either one can be the unhandled value that reached this branch.
					throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
			}
		}

		/// <summary>
		///     Gets a string representation of the value in the <see cref="CurrentCulture" /> using the general format (the "G"
		///     format specifier).
		/// </summary>
		/// <returns>The string representation.</returns>
		public override string ToString()
		{
			// "g" is the general format in the current UI culture, which decides both the number
			// and the unit abbreviation.
			return ToString("g");
		}

		/// <summary>
		///     <para>Gets a string representation of the value in the <see cref="CurrentCulture" /> using the general format (the "G" format specifier).</para>
		///     <para>The <paramref name="provider" /> parameter controls how the value is represented as a string. Use an instance of <see cref="CultureInfo" /> to format the value according to the conventions of a specific culture.</para>
		/// </summary>
		/// <param name="provider">An object that supplies formatting information. Typically a <see cref="CultureInfo" />.</param>
		/// <returns>The string representation including the abbreviated name of the unit.</returns>
		/// <remarks>If the <paramref name="provider" /> parameter is <see langword="null" />, the <see cref="NumberFormatInfo" /> for the current culture is used.</remarks>
		public string ToString(IFormatProvider provider)
		{
			return ToString("g", provider);
		}

		/// <summary>
		///     <para>Gets a string representation of the value in the <see cref="CurrentCulture" /> using the specified format string to format the value.</para>
		///     <para>The <paramref name="provider" /> parameter controls how the value is represented as a string. Use an instance of <see cref="CultureInfo" /> to format the value according to the conventions of a specific culture.</para>
		/// </summary>
		/// <param name="provider">An object that supplies formatting information. Typically a <see cref="CultureInfo" />.</param>
		/// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
		/// <example>
		///     Length.FromMeters(1).ToString(CultureInfo.GetCultureInfo("fr-FR"), 4);
		/// </example>
		/// <returns>
		///     The string representation of the current <see cref="TwoWayTravelTime" />, including the value,
		///     <paramref
		///         name="significantDigitsAfterRadix" />
		///     number of decimal digits, and abbreviation
		///     of the unit.
		/// </returns>
		/// <remarks>
		///     <para>The format specifier "s{significantDigitsAfterRadix}" is used to specify that the value is to be formatted with <paramref name="significantDigitsAfterRadix" /> significant digits after the radix point.</para>
		///     <para>
		///         The <paramref name="provider" /> parameter controls how the value is represented as a string. Use an
		///         instance
		///         of <see cref="CultureInfo" /> to format the value according to the conventions of a specific culture.
		///     </para>
		///     <para>If the <paramref name="provider" /> parameter is <see langword="null" />, the <see cref="NumberFormatInfo" /> for the current culture is used.</para>
		/// </remarks>
		[Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
		public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
		{
			string format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
			return ToString(provider, format);
		}

		/// <summary>
		///     <para>Gets a string representation of the value in the <see cref="CurrentCulture" /> using the specified format string to format the value.</para>
		///     <para>The <paramref name="provider" /> parameter controls how the value is represented as a string. Use an instance of <see cref="CultureInfo" /> to format the value according to the conventions of a specific culture.</para>
		/// </summary>
		/// <param name="provider">An object that supplies formatting information. Typically a <see cref="CultureInfo" />.</param>
		/// <param name="format">A numeric format string.</param>
		/// <param name="args">Arguments for string format. Value and unit are implictly included as arguments 0 and 1.</param>
		/// <example>
		///     Length.FromMeters(1).ToString(CultureInfo.GetCultureInfo("fr-FR"), 4);
		/// </example>
		/// <returns>
		///     The string representation including the value, <paramref name="format" /> and abbreviation of the unit.
		/// </returns>
		/// <remarks>The format specifier "s" is used to specify that the value is to be formatted with a number of significant digits after the radix point</remarks>
		[Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
		public string ToString(IFormatProvider provider, string format, params object[] args)
		{
			if(format == null) throw new ArgumentNullException(nameof(format));
			if(args == null) throw new ArgumentNullException(nameof(args));

			// This falls back to CurrentUICulture, not CurrentCulture, so a null provider formats
			// numbers with the UI culture.
			provider = provider ?? CultureInfo.CurrentUICulture;
			double value = Convert.ToDouble(Value);

			// GetFormatArgs puts the value and the unit abbreviation first, ahead of the caller's
			// args, so in the format string the caller's own arguments start at index 2.
			object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

			return string.Format(provider, format, formatArgs);
		}

		/// <summary>
		///     <para>Gets a string representation of the value in the <see cref="CurrentCulture" /> using the primary unit abbreviation.</para>
		///     <para>The format specifier is used to define how the value is formatted, e.g. significant digits after the radix point.</para>
		/// </summary>
		/// <param name="format">A numeric format string.</param>
		/// <example>
		///     string.Format("\{0:s4\}", Length.FromMeters(1));
		/// </example>
		/// <returns>The string representation including the value, <paramref name="format" /> and abbreviation of the unit.</returns>
		/// <remarks>
		///     The supported format specifiers are described in https://github.com/angularsen/UnitsNet/wiki/ToStringFormats
		/// </remarks>
		public string ToString(string format)
		{
			// CurrentUICulture is passed even though the summary names CurrentCulture, so the UI
			// culture decides number separators.
			return ToString(format, CultureInfo.CurrentUICulture);
		}

		/// <summary>
		///     <para>Gets a string representation of the value using the primary unit abbreviation.</para>
		///     <para>The current culture defines the symbols used for the unit abbreviation.</para>
		///     <para>The format specifier is used to define how the value is formatted, e.g. significant digits after the radix point.</para>
		/// </summary>
		/// <param name="format">A numeric format string.</param>
		/// <param name="provider">An object that supplies culture-specific unit abbreviations. Typically a <see cref="CultureInfo" />.</param>
		/// <example>
		///     string.Format("\{0:s4\}", Length.FromMeters(1));
		/// </example>
		/// <returns>The string representation including the value, <paramref name="format" /> and abbreviation of the unit.</returns>
		/// <remarks>
		///     The supported format specifiers are described in https://github.com/angularsen/UnitsNet/wiki/ToStringFormats
		/// </remarks>
		public string ToString(string format, [CanBeNull] IFormatProvider provider)
		{
			return QuantityFormatter.Format(this, format, provider);
		}
		#region IConvertible Methods

		/// <summary>
		/// TypeCode.Object makes System.Convert route conversions to types other than the built-in
		/// numeric ones through ToType.
		/// </summary>
		System.TypeCode IConvertible.GetTypeCode()
		{
			return TypeCode.Object;
		}

		bool IConvertible.ToBoolean(IFormatProvider provider)
		{
			throw new InvalidCastException($"Converting {typeof(TwoWayTravelTime)} to bool is not supported.");
		}

		byte IConvertible.ToByte(IFormatProvider provider)
		{
			// The numeric IConvertible conversions use the raw stored value in its own unit, not
			// seconds. Example: 2 Minute converts to 2, not 120. Convert.ToByte rounds, and a
			// value outside 0..255 throws OverflowException.
			return Convert.ToByte(_value);
		}

		char IConvertible.ToChar(IFormatProvider provider)
		{
			throw new InvalidCastException($"Converting {typeof(TwoWayTravelTime)} to char is not supported.");
		}

		DateTime IConvertible.ToDateTime(IFormatProvider provider)
		{
			throw new InvalidCastException($"Converting {typeof(TwoWayTravelTime)} to DateTime is not supported.");
		}

		decimal IConvertible.ToDecimal(IFormatProvider provider)
		{
			// Convert.ToDecimal throws OverflowException for magnitudes beyond the decimal range,
			// such as values near MaxValue.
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
			// Convert.ToInt32 rounds half to even, so 2.5 gives 2 and 3.5 gives 4, and it throws
			// OverflowException outside the int range.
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
			// Only the struct itself, its unit and its metadata types are supported; any other
			// target type throws InvalidCastException.
			if (conversionType == typeof(TwoWayTravelTime))
				return this;
			else if (conversionType == typeof(TwoWayTravelTimeUnit))
				return Unit;
			else if (conversionType == typeof(QuantityType))
				return QuantityType;
			else if (conversionType == typeof(QuantityInfo))
				return Info;
			else if (conversionType == typeof(BaseDimensions))
				return BaseDimensions;
			else
				throw new InvalidCastException($"Converting {typeof(TwoWayTravelTime)} to {conversionType} is not supported.");
		}

		ushort IConvertible.ToUInt16(IFormatProvider provider)
		{
			// The unsigned conversions throw OverflowException for negative values below -0.5,
			// which subtraction and negation can produce.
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
