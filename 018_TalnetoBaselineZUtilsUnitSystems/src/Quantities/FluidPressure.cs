using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Serialization;
using UnitsNet.Units;
using Talneto.BaselineZ.Utils.UnitSystems.Units;

// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
	/// <summary>
	///     Represents the fluid pressure, the amount of force acting on a unit area of fluid within a closed container. At equilibrium, it is the product of the liquid density and the gravity acceleration g and the depth of the fluid.
	/// </summary>
	public struct FluidPressure : UnitsNet.IQuantity<FluidPressureUnit>, IEquatable<FluidPressure>, IComparable, IComparable<FluidPressure>, IConvertible, IFormattable
	{
		UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

		bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

		/// <summary>
		///     The numeric value this quantity was constructed with.
		/// </summary>
		private readonly double _value;

		/// <summary>
		///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
		/// </summary>
		private readonly FluidPressureUnit? _unit;

		/// <summary>
		/// Static members are assigned here in dependency order: BaseUnit first, since MaxValue,
		/// MinValue, Zero and Info all use it.
		/// </summary>
		static FluidPressure()
		{
			// Pascal is the pivot for all conversions in GetValueInBaseUnit and GetValueAs;
			// changing it would need every factor there rewritten.
			BaseUnit = FluidPressureUnit.Pascal;
			MaxValue = new FluidPressure(double.MaxValue, BaseUnit);
			MinValue = new FluidPressure(double.MinValue, BaseUnit);
			QuantityType = UnitsNet.QuantityType.Undefined;
			// Units lists every enum member except Undefined, so it grows automatically when the
			// enum grows, but the conversion switches and the Info list do not.
			Units = Enum.GetValues(typeof(FluidPressureUnit)).Cast<FluidPressureUnit>().Except(new FluidPressureUnit[]{ FluidPressureUnit.Undefined }).ToArray();
			Zero = new FluidPressure(0, BaseUnit);
			// Dimensions are length to the power -1, mass to the power 1 and time to the power -2,
			// which is force per area.
			BaseDimensions = new UnitsNet.BaseDimensions(-1, 1, -2, 0, 0, 0, 0);
			// Info is built after Zero and BaseDimensions because it takes both; moving it above
			// them would pass their default values.
			Info = new UnitsNet.QuantityInfo<FluidPressureUnit>( "FluidPressure", new UnitsNet.UnitInfo<FluidPressureUnit>[] {
					new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<FluidPressureUnit>(FluidPressureUnit.GramForcePerHundredSquareCentimeter, UnitsNet.BaseUnits.Undefined),
					new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<FluidPressureUnit>(FluidPressureUnit.Kilopascal, UnitsNet.BaseUnits.Undefined),
					new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<FluidPressureUnit>(FluidPressureUnit.Pascal, UnitsNet.BaseUnits.Undefined),
					new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<FluidPressureUnit>(FluidPressureUnit.PoundForcePerHundredSquareFoot, UnitsNet.BaseUnits.Undefined),
					new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<FluidPressureUnit>(FluidPressureUnit.PoundForcePerSquareInch, UnitsNet.BaseUnits.Undefined),
				},
				BaseUnit, Zero, BaseDimensions);
		}

		/// <summary>
		///     Creates an instance representing fluid pressure.
		/// </summary>
		/// <param name="value">The numeric value to construct this quantity with.</param>
		/// <param name="unit">The unit representation to construct this quantity with.</param>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		public FluidPressure(double value, FluidPressureUnit unit)
		{
			// Undefined is rejected here so every constructed instance carries one of the five
			// real units; the default struct value has a null unit and reads as the base unit
			// instead.
			if(unit == FluidPressureUnit.Undefined)
				throw new ArgumentException(@"The quantity can not be created with an undefined unit.", nameof(unit));

			// NaN and either infinity are rejected, so every constructed value is a finite double.
			_value = UnitsNet.InternalHelpers.Guard.EnsureValidNumber(value,nameof(value));
			_unit = unit;
		}

		/// <summary>
		///     Creates an instance representing fluid pressure using the <see cref="BaseUnit" />.
		/// </summary>
		/// <param name="value">The numeric value to construct this quantity with.</param>
		/// <param name="unitSystem">The unit to construct this quantity with.</param>
		/// <exception cref="System.ArgumentNullException">If the unit system is null.</exception>
		/// <exception cref="ArgumentException">
		///     If value is NaN or Infinity.
		///     If no unit was found for the given <see cref="UnitSystem"/>.
		/// </exception>
		public FluidPressure(double value, UnitsNet.UnitSystem unitSystem)
		{
			if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
			// The first unit whose base units match the system is used; with every unit registered
			// as BaseUnits.Undefined in the static constructor, the lookup may find none and then
			// throws below.
			var firstUnitInfo =
				Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
			_value = UnitsNet.InternalHelpers.Guard.EnsureValidNumber(value,nameof(value));
			// The value check runs before the unit check, so a NaN value with an unmatched system
			// reports the value first.
			_unit = firstUnitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
		}


		/// <summary>
		///     Information about the quantity type, such as unit values and base unit.
		/// </summary>
		public static UnitsNet.QuantityInfo<FluidPressureUnit> Info { get; }

		/// <summary>
		///     The <see cref="BaseDimensions" /> of this quantity.
		/// </summary>
		public static UnitsNet.BaseDimensions BaseDimensions { get; }

		/// <summary>
		///     The default <see cref="FluidPressureUnit" /> in which <see cref="FluidPressure" /> values are created and displayed in primitive type and decimal form.
		///     This is the SI unit <see cref="FluidPressureUnit.Pascal" />.
		/// </summary>
		public static FluidPressureUnit BaseUnit { get; }

		/// <summary>
		///     Represents the largest possible value of FluidPressure
		/// </summary>
		[Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static FluidPressure MaxValue { get; }
	
		/// <summary>
		///     Represents the smallest possible value of FluidPressure
		/// </summary>
		[Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static FluidPressure MinValue { get; }

		/// <summary>
		/// The <see cref="QuantityType" /> of this quantity.  
		/// </summary>
		[Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
		public static UnitsNet.QuantityType QuantityType { get; }

		/// <summary>
		///     All units of measurement for the FluidPressure quantity.
		/// </summary>
		public static FluidPressureUnit[] Units { get; }

		/// <summary>
		///     Gets an instance of this quantity with a value of 0 in the base unit <see cref="BaseUnit" />.
		/// </summary>
		public static FluidPressure Zero { get; }

		#region Properties

		/// <summary>
		///     The numeric value this quantity was constructed with.
		/// </summary>
		public double Value => _value;

		/// <summary>
		///     Gets the <see cref="UnitsNet.QuantityInfo"/> for this quantity.
		/// </summary>
		UnitsNet.QuantityInfo UnitsNet.IQuantity.QuantityInfo { get { return Info; } }

		/// <summary>
		/// Lets code that only knows the non-generic interface read the unit as a plain Enum.
		/// </summary>
		Enum UnitsNet.IQuantity.Unit => Unit;

		/// <summary>
		///     The unit representation this quantity was constructed with or the <see cref="BaseUnit" /> if default ctor was used.
		/// </summary>
		public FluidPressureUnit Unit => _unit.GetValueOrDefault(BaseUnit);

		/// <summary>
		///     Gets the <see cref="UnitsNet.QuantityInfo{FluidPressureUnit}"/> for this quantity.
		/// </summary>
		public UnitsNet.QuantityInfo<FluidPressureUnit> QuantityInfo => Info;

		/// <summary>
		/// The <see cref="QuantityType" /> of this quantity.
		/// </summary>
		public UnitsNet.QuantityType Type => UnitsNet.QuantityType.Undefined;

		/// <summary>
		///     The <see cref="BaseDimensions" /> of this quantity.
		/// </summary>
		public UnitsNet.BaseDimensions Dimensions => BaseDimensions;

		#endregion

	#region Conversion Properties

		/// <summary>
		///     Get FluidPressure in GramForcesPerHundredSquareCentimeter.
		/// </summary>
		public double GramForcesPerHundredSquareCentimeter => As(FluidPressureUnit.GramForcePerHundredSquareCentimeter);

		/// <summary>
		///     Get FluidPressure in Kilopascals.
		/// </summary>
		public double Kilopascals => As(FluidPressureUnit.Kilopascal);

		/// <summary>
		///     Get FluidPressure in Pascals.
		/// </summary>
		public double Pascals => As(FluidPressureUnit.Pascal);

		/// <summary>
		///     Get FluidPressure in PoundForcesPerHundredSquareFoot.
		/// </summary>
		public double PoundForcesPerHundredSquareFoot => As(FluidPressureUnit.PoundForcePerHundredSquareFoot);

		/// <summary>
		///     Get FluidPressure in PoundForcesPerSquareInch.
		/// </summary>
		public double PoundForcesPerSquareInch => As(FluidPressureUnit.PoundForcePerSquareInch);

		#endregion

		#region Static Methods

		/// <summary>
		///     Get unit abbreviation string.
		/// </summary>
		/// <param name="unit">Unit to get abbreviation for.</param>
		/// <returns>Unit abbreviation string.</returns>
		public static string GetAbbreviation(FluidPressureUnit unit)
		{
			return GetAbbreviation(unit, null);
		}

		/// <summary>
		/// Get unit abbreviation string.
		/// </summary>
		/// <param name="unit">Unit to get abbreviation for.</param>
		/// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
		/// <returns>Unit abbreviation string.</returns>
		public static string GetAbbreviation(FluidPressureUnit unit, IFormatProvider provider)
		{
			// The abbreviation comes from the shared cache, so it depends on what is registered
			// there for the culture given.
			return UnitsNet.UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
		}

		/// <summary>
		///     Creates a <see cref="FluidPressure"/> from <see cref="GramForcesPerHundredSquareCentimeter"/>.
		/// </summary>
		public static FluidPressure FromGramForcesPerHundredSquareCentimeter(UnitsNet.QuantityValue gramforcesperhundredsquarecentimeter)
		{
			// QuantityValue is narrowed to double here; the constructor then rejects NaN and
			// infinity.
			double value = (double) gramforcesperhundredsquarecentimeter;
			return new FluidPressure(value, FluidPressureUnit.GramForcePerHundredSquareCentimeter);
		}

		/// <summary>
		///     Creates a <see cref="FluidPressure"/> from <see cref="Kilopascals"/>.
		/// </summary>
		public static FluidPressure FromKilopascals(UnitsNet.QuantityValue kilopascals)
		{
			double value = (double) kilopascals;
			return new FluidPressure(value, FluidPressureUnit.Kilopascal);
		}

		/// <summary>
		///     Creates a <see cref="FluidPressure"/> from <see cref="Pascals"/>.
		/// </summary>
		public static FluidPressure FromPascals(UnitsNet.QuantityValue pascals)
		{
			double value = (double) pascals;
			return new FluidPressure(value, FluidPressureUnit.Pascal);
		}

		/// <summary>
		///     Creates a <see cref="FluidPressure"/> from <see cref="PoundForcesPerHundredSquareFoot"/>.
		/// </summary>
		public static FluidPressure FromPoundForcesPerHundredSquareFoot(UnitsNet.QuantityValue poundforcesperhundredsquarefoot)
		{
			double value = (double) poundforcesperhundredsquarefoot;
			return new FluidPressure(value, FluidPressureUnit.PoundForcePerHundredSquareFoot);
		}

		/// <summary>
		///     Creates a <see cref="FluidPressure"/> from <see cref="PoundForcesPerSquareInch"/>.
		/// </summary>
		public static FluidPressure FromPoundForcesPerSquareInch(UnitsNet.QuantityValue poundforcespersquareinch)
		{
			double value = (double) poundforcespersquareinch;
			return new FluidPressure(value, FluidPressureUnit.PoundForcePerSquareInch);
		}

		/// <summary>
		///     Creates a <see cref="FluidPressure" /> from the specified <see cref="FluidPressureUnit" />.
		/// </summary>
		/// <param name="value">The numeric value to construct this quantity with.</param>
		/// <param name="fromUnit">The unit representation to construct this quantity with.</param>
		/// <returns>The quantity constructed with an initial value of value in units fromUnit.</returns>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		public static FluidPressure From(UnitsNet.QuantityValue value, FluidPressureUnit fromUnit)
		{
			// Shared by the named From methods' pattern and used as the parse factory, so
			// Undefined and non-finite values throw here too.
			return new FluidPressure((double)value, fromUnit);
		}

		// Runtime parsing

		/// <summary>
		///     Parse a string with one or two quantities of fluid pressure, e.g. "5.5 mmHg".
		/// </summary>
		/// <param name="str">
		///     String to parse. Typically in the form: {number} {unit}
		/// </param>
		/// <returns>
		///     The quantity constructed by parsing the given string representation.
		/// </returns>
		/// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
		/// <exception cref="ArgumentException">
		///     Expected string to have one or two pairs of quantity and unit in the format
		///     &quot;&lt;quantity&gt; &lt;unit&gt;&quot;. Eg. &quot;5.5 m&quot;
		///     or
		///     Expected string to have one or two pairs of quantity and unit in the format
		///     &quot;&lt;quantity&gt; &lt;unit&gt;&quot;. Eg. &quot;5.5 m&quot;. Failed to parse string &quot;{0}&quot;.
		/// </exception>
		/// <exception cref="UnitsNetException">
		///     If anything else goes wrong, typically due to a bug or unhandled case.
		///     We wrap exceptions in <see cref="UnitsNetException" /> to allow you to distinguish
		///     Units.NET exceptions from other exceptions.
		/// </exception>
		public static FluidPressure Parse(string str)
		{
			return Parse(str, null);
		}

		/// <summary>
		///     Parse a string with one or two quantities of fluid pressure, e.g. "5.5 mmHg".
		/// </summary>
		/// <param name="str">
		///     String to parse. Typically in the form: {number} {unit}
		/// </param>
		/// <param name="provider">
		///     Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" />.
		/// </param>
		/// <returns>
		///     The quantity constructed by parsing the given string representation.
		/// </returns>
		/// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
		/// <exception cref="ArgumentException">
		///     Expected string to have one or two pairs of quantity and unit in the format
		///     &quot;&lt;quantity&gt; &lt;unit&gt;&quot;. Eg. &quot;5.5 m&quot;
		///     or
		///     Expected string to have one or two pairs of quantity and unit in the format
		///     &quot;&lt;quantity&gt; &lt;unit&gt;&quot;. Eg. &quot;5.5 m&quot;. Failed to parse string &quot;{0}&quot;.
		/// </exception>
		/// <exception cref="UnitsNetException">
		///     If anything else goes wrong, typically due to a bug or unhandled case.
		///     We wrap exceptions in <see cref="UnitsNetException" /> to allow you to distinguish
		///     Units.NET exceptions from other exceptions.
		/// </exception>
		public static FluidPressure Parse(string str, IFormatProvider provider)
		{
			// Parsing is handed to the shared parser, with From as the factory that turns the
			// parsed number and unit into a quantity.
			return UnitsNet.QuantityParser.Default.Parse<FluidPressure, FluidPressureUnit>(
				str,
				provider,
				From);
		}

		/// <summary>
		///     Try to parse a string with one or two quantities of fluid pressure, e.g. "5.5 mmHg".
		/// </summary>
		/// <param name="str">
		///     String to parse. Typically in the form: {number} {unit}
		/// </param>
		/// <param name="result">Resulting unit quantity if successful.</param>
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParse(string str, out FluidPressure result)
		{
			return TryParse(str, null, out result);
		}

		/// <summary>
		///     Try to parse a string with one or two quantities of fluid pressure, e.g. "5.5 mmHg".
		/// </summary>
		/// <param name="str">
		///     String to parse. Typically in the form: {number} {unit}
		/// </param>
		/// <param name="provider">
		///     Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" />.
		/// </param>
		/// <param name="result">Resulting unit quantity if successful.</param>
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParse(string str, IFormatProvider provider, out FluidPressure result)
		{
			// Same as Parse, but failures come back as false, with result left at its default
			// value.
			return UnitsNet.QuantityParser.Default.TryParse<FluidPressure, FluidPressureUnit>(
				str,
				provider,
				From,
				out result);
		}

		/// <summary>
		///     Parse a unit string.
		/// </summary>
		/// <param name="str">
		///     String to parse. Typically in the form: {number} {unit}
		/// </param>
		/// <returns>The parsed fluid pressure unit.</returns>
		/// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
		/// <exception cref="ArgumentException">
		///     If str is an empty string, OR
		///     If the unit could not be parsed. Typically, this is because the string <param name="str"></param> could not be
		///     matched, or
		///     because more than one unit matched <param name="str"></param>.
		/// </exception>
		/// <exception cref="UnitsNetException">
		///     If anything else goes wrong, typically due to a bug or unhandled case.
		///     We wrap exceptions in <see cref="UnitsNetException" /> to allow you to distinguish
		///     Units.NET exceptions from other exceptions.
		/// </exception>
		public static FluidPressureUnit ParseUnit(string str)
		{
			return ParseUnit(str, null);
		}

		/// <summary>
		///     Parse a unit string.
		/// </summary>
		/// <param name="str">
		///     String to parse. Typically in the form: {number} {unit}
		/// </param>
		/// <param name="provider">
		///     Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" />.
		/// </param>
		/// <returns>The parsed fluid pressure unit.</returns>
		/// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
		/// <exception cref="ArgumentException">
		///     If str is an empty string, OR
		///     If the unit could not be parsed. Typically, this is because the string <param name="str"></param> could not be
		///     matched, or
		///     because more than one unit matched <param name="str"></param>.
		/// </exception>
		/// <exception cref="UnitsNetException">
		///     If anything else goes wrong, typically due to a bug or unhandled case.
		///     We wrap exceptions in <see cref="UnitsNetException" /> to allow you to distinguish
		///     Units.NET exceptions from other exceptions.
		/// </exception>
		public static FluidPressureUnit ParseUnit(string str, IFormatProvider provider)
		{
			// Unit text is matched against the abbreviations registered for this enum under the
			// given culture.
			return UnitsNet.UnitParser.Default.Parse<FluidPressureUnit>(str, provider);
		}

		/// <summary>
		///     Try to parse a unit string.
		/// </summary>
		/// <param name="str">
		///     String to parse. Typically in the form: {number} {unit}
		/// </param>
		/// <param name="unit">The parsed fluid pressure unit.</param>
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParseUnit(string str, out FluidPressureUnit unit)
		{
			return TryParseUnit(str, null, out unit);
		}

		/// <summary>
		///     Try to parse a unit string.
		/// </summary>
		/// <param name="str">
		///     String to parse. Typically in the form: {number} {unit}
		/// </param>
		/// <param name="provider">
		///     Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" />.
		/// </param>
		/// <param name="unit">The parsed fluid pressure unit.</param>
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParseUnit(string str, IFormatProvider provider, out FluidPressureUnit unit)
		{
			return UnitsNet.UnitParser.Default.TryParse<FluidPressureUnit>(str, provider, out unit);
		}

		#endregion

		#region Arithmetic Operators

		/// <summary>Negate the value.</summary>
		public static FluidPressure operator -(FluidPressure right)
		{
			// Negation keeps the unit; the constructor accepts negative values.
			return new FluidPressure(-right.Value, right.Unit);
		}

		/// <summary>Get <see cref="FluidPressure"/> from adding two <see cref="FluidPressure"/>.</summary>
		public static FluidPressure operator +(FluidPressure left, FluidPressure right)
		{
			// The result keeps the left operand's unit; the right operand is converted into it
			// first. For example, 1 kPa + 500 Pa gives 1.5 kPa.
			return new FluidPressure(left.Value + right.GetValueAs(left.Unit), left.Unit);
		}

		/// <summary>Get <see cref="FluidPressure"/> from subtracting two <see cref="FluidPressure"/>.</summary>
		public static FluidPressure operator -(FluidPressure left, FluidPressure right)
		{
			// As with addition, the left unit wins. For example, 1 kPa - 500 Pa gives 0.5 kPa.
			return new FluidPressure(left.Value - right.GetValueAs(left.Unit), left.Unit);
		}

		/// <summary>Get <see cref="FluidPressure"/> from multiplying value and <see cref="FluidPressure"/>.</summary>
		public static FluidPressure operator *(double left, FluidPressure right)
		{
			return new FluidPressure(left * right.Value, right.Unit);
		}

		/// <summary>Get <see cref="FluidPressure"/> from multiplying value and <see cref="FluidPressure"/>.</summary>
		public static FluidPressure operator *(FluidPressure left, double right)
		{
			return new FluidPressure(left.Value * right, left.Unit);
		}

		/// <summary>Get <see cref="FluidPressure"/> from dividing <see cref="FluidPressure"/> by value.</summary>
		public static FluidPressure operator /(FluidPressure left, double right)
		{
			// The result passes through the constructor, so dividing by zero throws for NaN or
			// Infinity rather than returning such a value.
			return new FluidPressure(left.Value / right, left.Unit);
		}

		/// <summary>Get ratio value from dividing <see cref="FluidPressure"/> by <see cref="FluidPressure"/>.</summary>
		public static double operator /(FluidPressure left, FluidPressure right)
		{
			// Both sides go to pascals so the ratio carries no unit. For example, 1 kPa / 500 Pa =
			// 1000 / 500 = 2. A zero right side yields an infinity or NaN double here, because no
			// constructor checks the result.
			return left.Pascals / right.Pascals;
		}

		#endregion

		#region Relational Operators

		/// <summary>Returns true if less or equal to.</summary>
		public static bool operator <=(FluidPressure left, FluidPressure right)
		{
			// All four ordering operators convert the right operand into the left operand's unit
			// before comparing raw doubles.
			return left.Value <= right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if greater than or equal to.</summary>
		public static bool operator >=(FluidPressure left, FluidPressure right)
		{
			return left.Value >= right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if less than.</summary>
		public static bool operator <(FluidPressure left, FluidPressure right)
		{
			return left.Value < right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if greater than.</summary>
		public static bool operator >(FluidPressure left, FluidPressure right)
		{
			return left.Value > right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if exactly equal.</summary>
		public static bool operator ==(FluidPressure left, FluidPressure right)
		{
			return left.Equals(right);
		}

		/// <summary>Returns true if not exactly equal.</summary>
		public static bool operator !=(FluidPressure left, FluidPressure right)
		{
			return !(left == right);
		}

		/// <inheritdoc />
		public int CompareTo(object obj)
		{
			// Null and other types throw instead of returning a sort order, unlike the object
			// Equals overload, which returns false.
			if(obj is null) throw new ArgumentNullException(nameof(obj));
			if(!(obj is FluidPressure objFluidPressure)) throw new ArgumentException("Expected type FluidPressure.", nameof(obj));
			return CompareTo(objFluidPressure);
		}

		/// <inheritdoc />
		public int CompareTo(FluidPressure other)
		{
			// Compares in this instance's unit, so the other value is converted first. For
			// example, 1 kPa against 1000 Pa compares 1 with 1 and returns 0.
			return _value.CompareTo(other.GetValueAs(this.Unit));
		}

		/// <summary>Returns true if exactly equal.</summary>
		public override bool Equals(object obj)
		{
			// A null or foreign object is never equal, and no exception is thrown.
			if(ReferenceEquals(null, obj)) return false;
			if(!(obj is FluidPressure objFluidPressure)) return false;
		    return Equals(objFluidPressure);
		}

		/// <summary>Returns true if exactly equal.</summary>
		public bool Equals(FluidPressure other)
		{
			// Equality is exact on doubles after converting both values to the base unit, so two
			// quantities that should match may differ by rounding in the conversion;
			// the tolerance overload exists for that case.
			return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
		}

		/// <summary>Compare equality to another FluidPressure within the given absolute or relative tolerance.</summary>
		/// <param name="other">The other quantity to compare to.</param>
		/// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
		/// <param name="comparisonType">The comparison type: either relative or absolute.</param>
		/// <returns>True if both quantities are of equal value, otherwise false.</returns>
		public bool Equals(FluidPressure other, double tolerance, UnitsNet.ComparisonType comparisonType)
		{
			// A negative tolerance is rejected before any conversion takes place; zero is allowed
			// and then requires an exact match.
			if(tolerance < 0)
				throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

			double value = (double)this.Value;
			// The other quantity is brought into this instance's unit so the tolerance is read in
			// that unit. For example, a tolerance of 1 with this in kilopascals means 1 kPa, or
			// 1000 Pa.
			double otherValueInUnit = other.As(this.Unit);
			return UnitsNet.Comparison.Equals(value, otherValueInUnit, tolerance, comparisonType);
		}

		/// <summary>
		///     Returns the hash code for this instance.
		/// </summary>
		/// <returns>
		///     A 32-bit signed integer hash code.
		/// </returns>
		public override int GetHashCode()
		{
			// The hash mixes the quantity name and the value converted to the base unit, so equal
			// quantities held in different units hash alike.
			return new {Info.Name, Value = GetValueInBaseUnit()}.GetHashCode();
		}

		#endregion

		#region Conversion Methods

		/// <summary>
		///     Convert to the unit representation <paramref name="unit" />.
		/// </summary>
		/// <returns>Value converted to the specified unit.</returns>
		/// <exception cref="NotImplementedException">
		///     If conversion was not implemented for the given unit.
		/// </exception>
		public double As(FluidPressureUnit unit)
		{
			// Same-unit requests return the stored value directly, avoiding the round trip through
			// pascals.
			if(Unit == unit)
				return Convert.ToDouble(Value);

			var converted = GetValueAs(unit);
			return Convert.ToDouble(converted);
		}

		/// <summary>
		///     Converts this FluidPressure to another FluidPressure with the unit representation <paramref name="unitSystem" />.
		/// </summary>
		/// <returns>A FluidPressure with the specified unit.</returns>
		public double As(UnitsNet.UnitSystem unitSystem)
		{
			if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
			var firstUnitInfo =
				Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
			// Throws when no unit in Info matches the base units of the given system.
			if(firstUnitInfo == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
			return As(firstUnitInfo.Value);
		}

		double UnitsNet.IQuantity.As(Enum unit)
		{
			// The non-generic interface can pass any enum, so units from another quantity are
			// rejected rather than converted.
			if(!(unit is FluidPressureUnit unitAsFluidPressureUnit))
				throw new ArgumentException($@"The given unit is of type {unit.GetType()}. Only {typeof(FluidPressureUnit)} is supported.", nameof(unit));

			return As(unitAsFluidPressureUnit);
		}

		/// <summary>
		///     Converts this <see cref="FluidPressure" /> to another <see cref="FluidPressure" /> with the unit representation <paramref name="unit" />.
		/// </summary>
		/// <returns>A <see cref="FluidPressure" /> with the specified unit.</returns>
		public FluidPressure ToUnit(FluidPressureUnit unit)
		{
			// The converted value goes back through the constructor, so a result that overflows to
			// infinity throws here.
			var convertedValue = GetValueAs(unit);
			return new FluidPressure(convertedValue, unit);
		}

		UnitsNet.IQuantity UnitsNet.IQuantity.ToUnit(Enum unit)
		{
			// Same type guard as the non-generic As: only this quantity's own unit enum is
			// accepted.
			if(!(unit is FluidPressureUnit unitAsFluidPressureUnit))
				throw new ArgumentException($@"The given unit is of type {unit.GetType()}. Only {typeof(FluidPressureUnit)} is supported.", nameof(unit));

			return ToUnit(unitAsFluidPressureUnit);
		}

		/// <summary>
		///     Converts this FluidPressure to another FluidPressure with the unit representation <paramref name="unitSystem" />.
		/// </summary>
		/// <returns>A FluidPressure with the specified unit.</returns>
		public FluidPressure ToUnit(UnitsNet.UnitSystem unitSystem)
		{
			if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
			var firstUnitInfo =
				Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
			if(firstUnitInfo == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
			return ToUnit(firstUnitInfo.Value);
		}

		UnitsNet.IQuantity UnitsNet.IQuantity.ToUnit(UnitsNet.UnitSystem unitSystem)
		{
			return ToUnit(unitSystem);
		}
		UnitsNet.IQuantity<FluidPressureUnit> UnitsNet.IQuantity<FluidPressureUnit>.ToUnit(FluidPressureUnit unit)
		{
			return ToUnit(unit);
		}

		UnitsNet.IQuantity<FluidPressureUnit> UnitsNet.IQuantity<FluidPressureUnit>.ToUnit(UnitsNet.UnitSystem unitSystem)
		{
			return ToUnit(unitSystem);
		}
		private double GetValueInBaseUnit()
		{
			switch(Unit)
			{
				// Each case maps the stored value to pascals, the base unit; every conversion goes
				// through this step, so a new unit needs a case here and a matching inverse case
				// in GetValueAs. For example, 10 gram-force per hundred square centimeters gives
				// 10 * 9.80665 / 10 = 9.80665 Pa.
				case FluidPressureUnit.GramForcePerHundredSquareCentimeter: return (_value * 9.80665) / 1e1d;
				case FluidPressureUnit.Kilopascal: return (_value) * 1e3d;
				case FluidPressureUnit.Pascal: return _value;
				// The divisor and multiplier here must stay the exact inverse of the matching case
				// in GetValueAs, or a round trip through pascals drifts. For example, 1 of this
				// unit is 4.4482216152605 / 9.290304, about 0.4788 Pa.
				case FluidPressureUnit.PoundForcePerHundredSquareFoot: return (_value * 4.4482216152605) / 9.290304;
				// For example, 1 psi becomes 6894.75729316836 Pa; multiplying by 1e-3 of this
				// gives the kilopascal figure.
				case FluidPressureUnit.PoundForcePerSquareInch: return _value * 6.89475729316836e3;
				default:
					// Thrown for Undefined or any enum value without a case; the constructors
					// reject Undefined, so a valid instance reaches this only through a cast
					// integer.
					throw new NotImplementedException($"Can not convert {Unit} to base units.");
			}
		}

		/// <summary>
		/// Always yields a quantity stored in pascals, whatever unit this instance holds.
		/// </summary>
		internal FluidPressure ToBaseUnit()
		{
			double baseUnitValue = GetValueInBaseUnit();
			return new FluidPressure(baseUnitValue, BaseUnit);
		}

		/// <summary>
		/// Returns the value in the requested unit without building a new quantity, so it skips the
		/// NaN and Infinity check the constructor applies. When the unit already matches, the
		/// stored value is returned untouched, which avoids rounding from a double conversion.
		/// </summary>
		private double GetValueAs(FluidPressureUnit unit)
		{
			if(Unit == unit)
				return _value;

			// Any two non-base units convert in two hops, first to pascals and then out, so each
			// unit only needs one factor pair and not one per unit pair.
			double baseUnitValue = GetValueInBaseUnit();

			switch(unit)
			{
				// Inverse of the case in GetValueInBaseUnit. For example, 9.80665 Pa / 9.80665 *
				// 10 = 10.
				case FluidPressureUnit.GramForcePerHundredSquareCentimeter: return baseUnitValue / 9.80665 * 1e1d;
				case FluidPressureUnit.Kilopascal: return (baseUnitValue) / 1e3d;
				case FluidPressureUnit.Pascal: return baseUnitValue;
				// For example, 0.4788 Pa / 4.4482216152605 * 9.290304 is about 1 of this unit.
				case FluidPressureUnit.PoundForcePerHundredSquareFoot: return baseUnitValue / 4.4482216152605 * 9.290304;
				case FluidPressureUnit.PoundForcePerSquareInch: return baseUnitValue / 6.89475729316836e3;
				default:
					// Reached only for a unit value outside the five listed here, such as a cast
					// integer or Undefined.
					throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
			}
		}

		#endregion

		#region ToString Methods

		/// <summary>
		///     Get string representation of value and unit using current UI culture with three significant digits after radix.
		/// </summary>
		/// <returns>String representation.</returns>
		public override string ToString()
		{
			return ToString("g");
		}

		/// <summary>
		///     Get string representation of value and unit using current UI culture.
		/// </summary>
		public string ToString(IFormatProvider provider)
		{
			return ToString("g", provider);
		}


		/// <summary>
		/// Obsolete. Get string representation of value and unit using the given format provider and number of significant digits after the radix point.
		/// </summary>
		/// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
		/// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
		/// <returns>String representation.</returns>
		[Obsolete(@"This method is deprecated and will be removed at a future release. Please use ToString(""s2"") or ToString(""s2"", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
		public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
		{
			var value = Convert.ToDouble(Value);
			string format = UnitsNet.UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
			return ToString(provider, format);
		}

		/// <summary>
		/// Obsolete. Get string representation of value and unit using the given format provider.
		/// </summary>
		/// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
		/// <param name="format">String format to use.</param>
		/// <param name="args">Arguments for string format. Value and unit are implictly included as args 0 and 1.</param>
		/// <returns>String representation.</returns>
		[Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
		public string ToString(IFormatProvider provider, string format, params object[] args)
		{
			if (format == null) throw new ArgumentNullException("format");
			if (args == null) throw new ArgumentNullException("args");

			// A null provider falls back to the current UI culture, matching the other ToString
			// overloads.
			provider = provider ?? CultureInfo.CurrentUICulture;

			var value = Convert.ToDouble(Value);
			// The value and unit become arguments 0 and 1, and the caller's extra args follow
			// them.
			var formatArgs = UnitsNet.UnitFormatter.GetFormatArgs(Unit, value, provider, args);

			return string.Format(provider, format, formatArgs);
		}

		/// <summary>
		///     Get string representation of value and unit. Using two significant digits after radix.
		/// </summary>
		/// <param name="format">String format to use.</param>
		/// <returns>String representation.</returns>
		public string ToString(string format)
		{
			// Formatting uses the UI culture, not the current culture that parsing defaults to.
			return ToString(format, CultureInfo.CurrentUICulture);
		}

		/// <summary>
		/// Get string representation of value and unit.
		/// </summary>
		/// <param name="format">String format to use. Default is to use 3 significant digits after the radix point.</param>
		/// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
		/// <returns>String representation.</returns>
		public string ToString(string format, IFormatProvider provider)
		{
			return UnitsNet.QuantityFormatter.Format(this, format, provider);
		}
		#endregion

		#region IConvertible Methods

		/// <inheritdoc/>
		TypeCode IConvertible.GetTypeCode() { return TypeCode.Object; }

		/// <inheritdoc/>
		bool IConvertible.ToBoolean(IFormatProvider provider)
		{
			// Only numeric conversions and a few framework types are supported; bool, char and
			// DateTime always throw.
			throw new InvalidCastException($"Converting {typeof(FluidPressure)} to bool is not supported.");
		}

		/// <inheritdoc/>
		byte IConvertible.ToByte(IFormatProvider provider) { return Convert.ToByte(_value); }

		/// <inheritdoc/>
		char IConvertible.ToChar(IFormatProvider provider)
		{
			throw new InvalidCastException($"Converting {typeof(FluidPressure)} to char is not supported.");
		}

		/// <inheritdoc/>
		DateTime IConvertible.ToDateTime(IFormatProvider provider)
		{
			throw new InvalidCastException($"Converting {typeof(FluidPressure)} to DateTime is not supported.");
		}

		/// <inheritdoc/>
		decimal IConvertible.ToDecimal(IFormatProvider provider) { return Convert.ToDecimal(_value); }

		/// <inheritdoc/>
		double IConvertible.ToDouble(IFormatProvider provider) { return Convert.ToDouble(_value); }

		/// <inheritdoc/>
		short IConvertible.ToInt16(IFormatProvider provider) { return Convert.ToInt16(_value); }

		/// <inheritdoc/>
		int IConvertible.ToInt32(IFormatProvider provider) { return Convert.ToInt32(_value); }

		/// <inheritdoc/>
		long IConvertible.ToInt64(IFormatProvider provider) { return Convert.ToInt64(_value); }

		/// <inheritdoc/>
		sbyte IConvertible.ToSByte(IFormatProvider provider) { return Convert.ToSByte(_value); }

		/// <inheritdoc/>
		float IConvertible.ToSingle(IFormatProvider provider) { return Convert.ToSingle(_value); }

		/// <inheritdoc/>
		string IConvertible.ToString(IFormatProvider provider) { return ToString("g", provider); }

		/// <inheritdoc/>
		object IConvertible.ToType(Type conversionType, IFormatProvider provider)
		{
			// Besides the numeric targets, only this type, its unit enum and the framework
			// metadata types can be produced; anything else throws.
			if (conversionType == typeof(FluidPressure))
				return this;
			else if (conversionType == typeof(FluidPressureUnit))
				return Unit;
			else if (conversionType == typeof(UnitsNet.QuantityType))
				return QuantityType;
			else if (conversionType == typeof(UnitsNet.QuantityInfo))
				return Info;
			else if (conversionType == typeof(UnitsNet.BaseDimensions))
				return BaseDimensions;
			else
				throw new InvalidCastException($"Converting {typeof(FluidPressure)} to {conversionType} is not supported.");
		}

		/// <inheritdoc/>
		ushort IConvertible.ToUInt16(IFormatProvider provider) { return Convert.ToUInt16(_value); }

		/// <inheritdoc/>
		uint IConvertible.ToUInt32(IFormatProvider provider) { return Convert.ToUInt32(_value); }

		/// <inheritdoc/>
		ulong IConvertible.ToUInt64(IFormatProvider provider) { return Convert.ToUInt64(_value); }
	#endregion
	}
}
