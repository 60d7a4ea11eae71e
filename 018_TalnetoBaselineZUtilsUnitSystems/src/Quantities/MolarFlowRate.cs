using System;
using System.Linq;
using System.Globalization;
using UnitsNet;
using UnitsNet.InternalHelpers;
using Talneto.BaselineZ.Utils.UnitSystems.Units;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
	/// <summary>
	/// This is an immutable value type. It keeps the number in the unit it was created with and
	/// converts to another unit only when asked, always going through mole per second.
	/// </summary>
	public struct MolarFlowRate : IQuantity<Units.MolarFlowRateUnit>, IQuantity, IFormattable, IEquatable<MolarFlowRate>, IComparable, IComparable<MolarFlowRate>, IConvertible
	{
		UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

		bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

		/// <summary>
		///     Creates the quantity with a value in the base unit MolePerSecond.
		/// </summary>
		/// <param name="value">The numeric value to construct this quantity with.</param>
		public MolarFlowRate(double value) : this(value, BaseUnit)
		{
		}

		private readonly double _value;

		/// <summary>
		/// This is nullable so that a default(MolarFlowRate) has no stored unit. Unit then falls
		/// back to BaseUnit, so the zero-initialised struct reads as 0 mol/s.
		/// </summary>
		private readonly Units.MolarFlowRateUnit? _unit;

		/// <summary>
		///     Creates the quantity with a value and the unit the value is represented in.
		/// </summary>
		/// <param name="value">The numeric value to construct this quantity with.</param>
		/// <param name="unit">The unit representation the <paramref name="value"/> is in.</param>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		public MolarFlowRate(double value, Units.MolarFlowRateUnit unit)
		{
            // Undefined is rejected here because no conversion case exists for it. Otherwise it
            // would fail later, inside GetValueInBaseUnit.
            if(unit == MolarFlowRateUnit.Undefined) {
			throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));
            }

			// Every operator builds its result through this constructor, so a NaN or infinite
			// result throws instead of being stored. For example, dividing by 0.0 or overflowing a
			// multiplication raises ArgumentException.
			_value = Guard.EnsureValidNumber(value, nameof(value));
			_unit = unit;
		}

		/// <summary>
		///     Creates the quantity with a value and the unit system the value is represented in.
		/// </summary>
		/// <param name="value">The numeric value to construct this quantity with.</param>
		/// <param name="unitSystem">The unit system representation the <paramref name="value"/> is in.</param>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		public MolarFlowRate(double value, UnitSystem unitSystem)
		{
			if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
			// The first matching unit wins. If no unit matches, the conditional below throws only
			// after the value has been validated.
			UnitsNet.UnitInfo<Units.MolarFlowRateUnit> unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

			_value = Guard.EnsureValidNumber(value, nameof(value));
			_unit = unitInfo == null ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem))
				: unitInfo.Value;
		}

        #region Static

        /// <summary>
        ///     The definition of this quantity that contains its units, base units and all the defined conversions between each unit.
        /// </summary>
        public static QuantityInfo<Units.MolarFlowRateUnit> Info { get; }
		
        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }
        
        /// <summary>
        ///     The base unit of MolarFlowRate, which is MolePerSecond. All conversions go via this value.
        /// </summary>
		public static Units.MolarFlowRateUnit BaseUnit { get; }

        /// <summary>
        ///     A unit of would would get the maximum value if it would use System.Double type. This is useful for comparison
        ///     and unbounded elements.
        /// </summary>
		[Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static MolarFlowRate MaxValue { get; }

        /// <summary>
        ///     A unit of would would get the minimum value if it would use System.Double type. This is useful for comparison
        ///     and unbounded elements.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static MolarFlowRate MinValue { get; }

		/// <summary>
		/// The <see cref="QuantityType"/> of this quantity.
		/// </summary>
		[Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the MolarFlowRate quantity.
        /// </summary>
        public static Units.MolarFlowRateUnit[] Units { get; } = Enum.GetValues(typeof(Units.MolarFlowRateUnit)).Cast<Units.MolarFlowRateUnit>().Except(new Units.MolarFlowRateUnit[]{ MolarFlowRateUnit.Undefined }).ToArray();

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit MolePerSecond.
        /// </summary>
		public static MolarFlowRate Zero { get; }

        #endregion

        #region Properties

		/// <summary>
		///     The numeric value this quantity was constructed with.
		/// </summary>
		public double Value => _value;

		/// <summary>
		/// This exposes the unit as a plain Enum for callers that hold this value only as
		/// IQuantity.
		/// </summary>
		Enum IQuantity.Unit => Unit;

		/// <summary>
		///     The unit representation this quantity was constructed with or
		///     the base unit if default ctor was used.
		/// </summary>
		public Units.MolarFlowRateUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        /// The <see cref="UnitsNet.QuantityInfo{Units.MolarFlowRateUnit}"/> for this quantity, which is a high-level type of quantity like <see cref="Length"/>, <see cref="Mass"/> etc.
        /// </summary>
        public QuantityInfo<Units.MolarFlowRateUnit> QuantityInfo => MolarFlowRate.Info;
        /// <summary>
        /// This is the non-generic view of the same static Info, used through the IQuantity
        /// interface.
        /// </summary>
        QuantityInfo IQuantity.QuantityInfo => MolarFlowRate.Info;

        /// <summary>
        /// The <see cref="UnitsNet.QuantityType"/> of this quantity.
        /// </summary>
        public QuantityType Type => UnitsNet.QuantityType.Undefined;

		/// <summary>
		///     The dimensions of this quantity.
		/// </summary>
		public BaseDimensions Dimensions => MolarFlowRate.BaseDimensions;

        #endregion

        #region Conversion Properties


        /// <summary>
        ///     Get MolarFlowRate in KilomolesPerDay.
        /// </summary>
        public double KilomolesPerDay => As(MolarFlowRateUnit.KilomolePerDay);

        /// <summary>
        ///     Get MolarFlowRate in MolesPerDay.
        /// </summary>
        public double MolesPerDay => As(MolarFlowRateUnit.MolePerDay);

        /// <summary>
        ///     Get MolarFlowRate in MolesPerSecond.
        /// </summary>
        public double MolesPerSecond => As(MolarFlowRateUnit.MolePerSecond);

        /// <summary>
        ///     Get MolarFlowRate in PoundMolesPerDay.
        /// </summary>
        public double PoundMolesPerDay => As(MolarFlowRateUnit.PoundMolePerDay);

        /// <summary>
        ///     Get MolarFlowRate in PoundMolesPerSecond.
        /// </summary>
        public double PoundMolesPerSecond => As(MolarFlowRateUnit.PoundMolePerSecond);

        #endregion

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(Units.MolarFlowRateUnit unit)
        {
            // A null provider is passed on, so the abbreviation cache picks its default culture.
            return GetAbbreviation(unit, null);
        }

        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitSystem.DefaultCulture"/> if null.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(Units.MolarFlowRateUnit unit, IFormatProvider provider)
        {
            // The abbreviation is looked up by enum value in the shared UnitsNet cache. A unit
            // with no registered abbreviation fails inside that lookup.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

		#region Static Factory Methods


        /// <summary>
        ///     Get MolarFlowRate from KilomolesPerDay.
        /// </summary>
        public static MolarFlowRate FromKilomolesPerDay(QuantityValue kilomolesperday)
        {
            // QuantityValue is narrowed to double here, so decimal inputs may lose precision
            // before validation.
            double value = (double) kilomolesperday;
            return new MolarFlowRate(value, MolarFlowRateUnit.KilomolePerDay);
        }
        /// <summary>
        ///     Get MolarFlowRate from MolesPerDay.
        /// </summary>
        public static MolarFlowRate FromMolesPerDay(QuantityValue molesperday)
        {
            double value = (double) molesperday;
            return new MolarFlowRate(value, MolarFlowRateUnit.MolePerDay);
        }
        /// <summary>
        ///     Get MolarFlowRate from MolesPerSecond.
        /// </summary>
        public static MolarFlowRate FromMolesPerSecond(QuantityValue molespersecond)
        {
            double value = (double) molespersecond;
            return new MolarFlowRate(value, MolarFlowRateUnit.MolePerSecond);
        }
        /// <summary>
        ///     Get MolarFlowRate from PoundMolesPerDay.
        /// </summary>
        public static MolarFlowRate FromPoundMolesPerDay(QuantityValue poundmolesperday)
        {
            double value = (double) poundmolesperday;
            return new MolarFlowRate(value, MolarFlowRateUnit.PoundMolePerDay);
        }
        /// <summary>
        ///     Get MolarFlowRate from PoundMolesPerSecond.
        /// </summary>
        public static MolarFlowRate FromPoundMolesPerSecond(QuantityValue poundmolespersecond)
        {
            double value = (double) poundmolespersecond;
            return new MolarFlowRate(value, MolarFlowRateUnit.PoundMolePerSecond);
        }
        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.MolarFlowRateUnit" /> to <see cref="MolarFlowRate" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>MolarFlowRate unit value.</returns>
        public static MolarFlowRate From(QuantityValue value, Talneto.BaselineZ.Utils.UnitSystems.Units.MolarFlowRateUnit fromUnit)
        {
            // Parse and TryParse pass this method as the factory that builds the result from the
            // parsed number and unit.
            return new MolarFlowRate((double)value, fromUnit);
        }

        #endregion

        #region Static Parsing

        /// <summary>
        ///     Parse a string.
        /// </summary>
        /// <example>
        ///     Length.Parse("5.5 m", CultureInfo.GetCultureInfo("en-US"));
        /// </example>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <returns>The parsed <see cref="MolarFlowRate"/>.</returns>
        /// <exception cref="UnitsNet.UnitNotFoundException">
        ///     If no unit matched the parsed unit name.
        /// </exception>
        public static MolarFlowRate Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with the specified <see cref="IFormatProvider"/>.
        /// </summary>
        /// <example>
        ///     Length.Parse("5.5 m", CultureInfo.GetCultureInfo("en-US"));
        /// </example>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     The format of the string. If <c>null</c>, the <see cref="UnitSystem.DefaultCulture"/> is used which initially uses <see cref="CultureInfo.CurrentCulture"/>.
        ///</param>
        /// <returns>The parsed <see cref="MolarFlowRate"/></returns>
        /// <exception cref="FormatException">
        ///     If no unit is found in the string.
        ///     -or-
        ///     Double.Parse(string) fails: Input string was not in a correct format.
        /// </exception>
        /// <exception cref="UnitsNet.UnitNotFoundException">
        ///     If no unit matched the parsed unit name.
        /// </exception>
        /// <exception cref="OverflowException">
        ///     Double.Parse(string) fails: The value was either too large or too small for a Double.
        /// </exception>
        public static MolarFlowRate Parse(string str, IFormatProvider provider)
        {
            // The number and the unit abbreviation are split and parsed by the shared UnitsNet
            // parser, which then calls From to build the result.
            return QuantityParser.Default.Parse<MolarFlowRate,Units.MolarFlowRateUnit>(
                str,
                provider,
                From);
        }

		/// <summary>
		///     Try to parse a string.
		/// </summary>
		/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
		/// <param name="result">Resulting unit quantity if successful.</param>
		/// <returns>The parsed value for <paramref name="result"/> is not equal to null if successfully parsed.</returns>
		public static bool TryParse(string str, out MolarFlowRate result)
		{
			return TryParse(str, null, out result);
		}

        /// <summary>
        ///     Try to parse a string with the specified <see cref="IFormatProvider"/>.
        /// </summary>
        /// <example>
        ///     Length.Parse("5.5 m", CultureInfo.GetCultureInfo("en-US"));
        /// </example>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
		/// <param name="provider">
		///     The format of the string. If <c>null</c>, the <see cref="UnitSystem.DefaultCulture"/> is used which initially uses <see cref="CultureInfo.CurrentCulture"/>.
		///</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>The parsed value for <paramref name="result"/> is not equal to null if successfully parsed.</returns>
		public static bool TryParse(string str, IFormatProvider provider, out MolarFlowRate result)
		{
			// This returns false instead of throwing on malformed input. result is default (0
			// mol/s) when false.
			return QuantityParser.Default.TryParse<MolarFlowRate,Units.MolarFlowRateUnit>(
				str,
				provider,
				From,
				out result);
        }

		/// <summary>
		///     Parse a unit string.
		/// </summary>
		/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
		/// <returns>The parsed <see cref="Units.MolarFlowRateUnit"/>.</returns>
		/// <exception cref="UnitsNet.UnitNotFoundException">
		///     If no unit matched the parsed unit name.
		/// </exception>
		public static Units.MolarFlowRateUnit ParseUnit(string str)
		{
			return ParseUnit(str, null);
		}

		/// <summary>
		///     Parse a unit string.
		/// </summary>
		/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
		/// <param name="provider">
		///     The format of the string. If <c>null</c>, the <see cref="UnitSystem.DefaultCulture"/> is used which initially uses <see cref="CultureInfo.CurrentCulture"/>.
		///</param>
		/// <returns>The parsed <see cref="Units.MolarFlowRateUnit"/>.</returns>
		/// <exception cref="UnitsNet.UnitNotFoundException">
		///     If no unit matched the parsed unit name.
		/// </exception>
		public static Units.MolarFlowRateUnit ParseUnit(string str, IFormatProvider provider)
		{
			// Only abbreviations registered for MolarFlowRateUnit can be matched.
			return UnitParser.Default.Parse<Units.MolarFlowRateUnit>(str, provider);
		}

		/// <summary>
		///     Try to parse a unit string.
		/// </summary>
		/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
		/// <param name="unit">Resulting unit if successful.</param>
		/// <returns>The parsed value for <paramref name="unit"/> is not equal to null if successfully parsed.</returns>
		public static bool TryParseUnit(string str, out Units.MolarFlowRateUnit unit)
		{
			return TryParseUnit(str, null, out unit);
		}

		/// <summary>
		///     Try to parse a unit string.
		/// </summary>
		/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
		/// <param name="provider">
		///     The format of the string. If <c>null</c>, the <see cref="UnitSystem.DefaultCulture"/> is used which initially uses <see cref="CultureInfo.CurrentCulture"/>.
		///</param>
		/// <param name="unit">Resulting unit if successful.</param>
		/// <returns>The parsed value for <paramref name="unit"/> is not equal to null if successfully parsed.</returns>
		public static bool TryParseUnit(string str, IFormatProvider provider, out Units.MolarFlowRateUnit unit)
		{
			return UnitParser.Default.TryParse<Units.MolarFlowRateUnit>(str, provider, out unit);
		}

		#endregion

		#region Static Operators

		/// <summary>Negate the value.</summary>
		public static MolarFlowRate operator -(MolarFlowRate right)
		{
			// Negation keeps the unit, so -(5 mol/day) is -5 mol/day.
			return new MolarFlowRate(-right.Value, right.Unit);
		}

		/// <summary>Get <see cref="Talneto.BaselineZ.Utils.UnitSystems.Quantities.MolarFlowRate" /> by adding two <see cref="Talneto.BaselineZ.Utils.UnitSystems.Quantities.MolarFlowRate" />, using the unit of the first.</summary>
		public static MolarFlowRate operator +(MolarFlowRate left, MolarFlowRate right)
		{
			// The result keeps the left operand's unit, and the right operand is converted into
			// it. For example, 1 mol/s plus 86400 mol/day gives 2 mol/s, while the reversed order
			// gives 172800 mol/day.
			return new MolarFlowRate(left.Value + right.GetValueAs(left.Unit), left.Unit);
		}

		/// <summary>Get <see cref="Talneto.BaselineZ.Utils.UnitSystems.Quantities.MolarFlowRate" /> by subtracting two <see cref="Talneto.BaselineZ.Utils.UnitSystems.Quantities.MolarFlowRate" />, using the unit of the first.</summary>
		public static MolarFlowRate operator -(MolarFlowRate left, MolarFlowRate right)
		{
			// The same rule as addition applies: the result is in the unit of the left operand.
			return new MolarFlowRate(left.Value - right.GetValueAs(left.Unit), left.Unit);
		}

		/// <summary>Get <see cref="Talneto.BaselineZ.Utils.UnitSystems.Quantities.MolarFlowRate" /> by multiplying value with <see cref="Double" />.</summary>
		public static MolarFlowRate operator *(double left, MolarFlowRate right)
		{
			return new MolarFlowRate(left * right.Value, right.Unit);
		}

		/// <summary>Get <see cref="Talneto.BaselineZ.Utils.UnitSystems.Quantities.MolarFlowRate" /> by multiplying value with <see cref="Double" />.</summary>
		public static MolarFlowRate operator *(MolarFlowRate left, double right)
		{
			return new MolarFlowRate(left.Value * right, left.Unit);
		}

		/// <summary>Get <see cref="Talneto.BaselineZ.Utils.UnitSystems.Quantities.MolarFlowRate" /> by dividing value by <see cref="Double" />.</summary>
		public static MolarFlowRate operator /(MolarFlowRate left, double right)
		{
			// A zero divisor gives an infinite or NaN value, which the constructor rejects with
			// ArgumentException.
			return new MolarFlowRate(left.Value / right, left.Unit);
		}

		/// <summary>Divide <see cref="Talneto.BaselineZ.Utils.UnitSystems.Quantities.MolarFlowRate" /> by <see cref="Talneto.BaselineZ.Utils.UnitSystems.Quantities.MolarFlowRate" /> and get <see cref = "double"/>.</summary>
		public static double operator /(MolarFlowRate left, MolarFlowRate right)
		{
			// Both sides go to the base unit, so the units cancel and a plain ratio comes back.
			// For example, 1 lbmol/s divided by 1 mol/s is 453.59237. A zero right side is not
			// guarded and follows double division, giving infinity or NaN.
			return left.MolesPerSecond / right.MolesPerSecond;
		}

		#region Logical Operators

		/// <summary>Returns true if less or equal to.</summary>
		public static bool operator <=(MolarFlowRate left, MolarFlowRate right)
		{
			// The comparison is made in the left operand's unit. Exact double comparison after
			// conversion can be affected by rounding.
			return left.Value <= right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if greater than or equal to.</summary>
		public static bool operator >=(MolarFlowRate left, MolarFlowRate right)
		{
			return left.Value >= right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if less than.</summary>
		public static bool operator <(MolarFlowRate left, MolarFlowRate right)
		{
			return left.Value < right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if greater than.</summary>
		public static bool operator >(MolarFlowRate left, MolarFlowRate right)
		{
			return left.Value > right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if exactly equal.</summary>
		public static bool operator ==(MolarFlowRate left, MolarFlowRate right)
		{
			// This is exact equality after converting both operands to the base unit. Use the tolerance
			// overload of Equals when values come from different units.
			return left.Equals(right);
		}

		/// <summary>Returns true if not exactly equal.</summary>
		public static bool operator !=(MolarFlowRate left, MolarFlowRate right)
		{
			return !(left == right);
		}

        #endregion

        #endregion

        #region Equality / IComparable

        /// <summary>Compare equality to another <see cref="Talneto.BaselineZ.Utils.UnitSystems.Quantities.MolarFlowRate" />.</summary>
        /// <param name="obj">The object to compare equality with.</param>
        public int CompareTo(object obj)
        {
            // A null argument throws instead of sorting first, and a value of another type throws
            // ArgumentException.
            if (obj == null) throw new ArgumentNullException(nameof(obj));

            if (!(obj is MolarFlowRate objMolarFlowRate)) throw new ArgumentException("Expected type MolarFlowRate.", nameof(obj));

            return CompareTo(objMolarFlowRate);
        }

		/// <summary>Compare equality to another <see cref="Talneto.BaselineZ.Utils.UnitSystems.Quantities.MolarFlowRate" />, using a value for the same unit type as this unit.</summary>
		public int CompareTo(MolarFlowRate other)
		{
			// The other value is converted into this instance's unit before the raw doubles are
			// compared.
			return _value.CompareTo(other.GetValueAs(Unit));
		}

        /// <summary>Compare equality to another <see cref="Talneto.BaselineZ.Utils.UnitSystems.Quantities.MolarFlowRate" /> based using all properties in <see cref="object.GetHashCode()"/>.</summary>
        /// <param name="obj">The object to compare equality with.</param>
		public override bool Equals(object obj)
		{
            if (ReferenceEquals(null, obj)) return false;

            return obj is MolarFlowRate objMolarFlowRate && Equals(objMolarFlowRate);
		}

        /// <summary>Compare equality to another <see cref="Talneto.BaselineZ.Utils.UnitSystems.Quantities.MolarFlowRate" />, using the values in the base unit.</summary>
		public bool Equals(MolarFlowRate other)
		{
			// Values in different units are equal only if the conversion reproduces exactly the
			// same double. For example, 1 kmol/day against its mol/s equivalent may differ in the
			// last bit.
			return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
		}

        /// <summary>Compare equality to another <see cref="Talneto.BaselineZ.Utils.UnitSystems.Quantities.MolarFlowRate" />, using a value for the same unit type as this unit.</summary>
		public bool Equals(MolarFlowRate other, double tolerance, ComparisonType comparisonType)
		{
			// A tolerance of zero is allowed. The meaning of tolerance, absolute or relative,
			// comes from comparisonType and is applied by Comparison.Equals.
			if(tolerance < 0)
				throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");
			double thisValue = (double)Value;
			double otherValueInThisUnits = other.As(Unit);
            return Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
		}

        /// <summary>Returns the hash code for this instance.</summary>
		public override int GetHashCode()
		{
			// The hash is built from the name and the value converted to the base unit, so equal
			// quantities stored in different units hash alike.
			return new { Info.Name, BaseValue = GetValueInBaseUnit() }.GetHashCode();
		}

        #endregion

        #region Conversion Methods

		/// <summary>
		///     Convert to the unit representation <paramref name="unit" />.
		/// </summary>
		/// <returns>Value converted to the specified unit.</returns>
		public double As(Units.MolarFlowRateUnit unit)
		{
			// This is the shortcut for the same unit. Otherwise the value goes through the base
			// unit in GetValueAs.
			if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
		}

		/// <inheritdoc cref="IQuantity.As(UnitSystem)"/>
		public double As(UnitSystem unitSystem)
		{
			if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

			UnitsNet.UnitInfo<Units.MolarFlowRateUnit> unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
			return unitInfo == null ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem))
					: As(unitInfo.Value);
		}

        /// <inheritdoc cref="IQuantity.As(Enum)"/>
        double IQuantity.As(Enum unit)
        {
			// A unit enum from any other quantity is refused here, not converted.
			if(!(unit is Units.MolarFlowRateUnit unitAsUnit)) throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(Units.MolarFlowRateUnit)} is supported.", nameof(unit));

			return As(unitAsUnit);
        }

        /// <summary>Converts this MolarFlowRate to another MolarFlowRate with the specified unit representation.</summary>
        /// <returns>A MolarFlowRate with the specified unit.</returns>
		public MolarFlowRate ToUnit(Units.MolarFlowRateUnit unit)
		{
            // The new instance carries the converted number and the requested unit. Converting
            // back may not return the exact original double.
            return new MolarFlowRate(GetValueAs(unit), unit);
		}

        /// <inheritdoc cref="IQuantity.ToUnit(Enum)"/>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
			if(!(unit is Units.MolarFlowRateUnit unitAsUnit)) throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(Units.MolarFlowRateUnit)} is supported.", nameof(unit));

			return ToUnit(unitAsUnit);
        }

		/// <inheritdoc cref="IQuantity.ToUnit(UnitSystem)"/>
		public MolarFlowRate ToUnit(UnitSystem unitSystem)
		{
			if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

			UnitsNet.UnitInfo<Units.MolarFlowRateUnit> unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
			return unitInfo == null ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem))
					: ToUnit(unitInfo.Value);
		}

		/// <inheritdoc cref="IQuantity.ToUnit(UnitSystem)"/>
		IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
		{
			return ToUnit(unitSystem);
		}

        /// <inheritdoc cref="IQuantity{Units.MolarFlowRateUnit}.ToUnit(Units.MolarFlowRateUnit)"/>
        IQuantity<Units.MolarFlowRateUnit> IQuantity<Units.MolarFlowRateUnit>.ToUnit(Units.MolarFlowRateUnit unit)
        {
            return ToUnit(unit);
        }

		/// <inheritdoc cref="IQuantity{Units.MolarFlowRateUnit}.ToUnit(UnitSystem)"/>
        IQuantity<Units.MolarFlowRateUnit> IQuantity<Units.MolarFlowRateUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <summary>
        /// This is the first half of every conversion. It maps the stored value to mol/s, and
        /// GetValueAs then maps mol/s to the target unit.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                // Each case scales the stored value to mole per second. A day is 86400 seconds, so
                // 1 kilomole per day is 1e3/86400, about 0.011574 mol/s. The value is only read
                // here, never changed.
                case MolarFlowRateUnit.KilomolePerDay: return _value*1e3/86400;
                case MolarFlowRateUnit.MolePerDay: return _value*1/86400;
                case MolarFlowRateUnit.MolePerSecond: return _value;
                // One pound-mole is 453.59237 moles, because a pound is 0.45359237 kg and a
                // kilomole holds 1000 moles. So 1 lbmol/day is 453.59237/86400, about 0.0052499
                // mol/s.
                case MolarFlowRateUnit.PoundMolePerDay: return _value*4.5359237e2/86400;
                case MolarFlowRateUnit.PoundMolePerSecond: return _value*4.5359237e2;
                // Reached only when a unit is added to the enum without a matching case here.
                // Every new unit needs a case in both switches and an entry in the static
                // constructor.
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// Converts the current value + unit to the base unit.
        /// This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        internal MolarFlowRate ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new MolarFlowRate(baseUnitValue, BaseUnit);
        }

		private double GetValueAs(Units.MolarFlowRateUnit unit)
		{
            // Returning the stored value untouched when the units match avoids the rounding that
            // going through the base unit would add.
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                // This switch is the inverse of the one in GetValueInBaseUnit. Example: 0.011574
                // mol/s divided by 1e3 and multiplied by 86400 gives back about 1 kilomole per
                // day. If the two switches drift apart, conversions stop round-tripping.
                case MolarFlowRateUnit.KilomolePerDay: return baseUnitValue/1e3*86400;
                case MolarFlowRateUnit.MolePerDay: return baseUnitValue*86400;
                case MolarFlowRateUnit.MolePerSecond: return baseUnitValue;
                case MolarFlowRateUnit.PoundMolePerDay: return baseUnitValue/4.5359237e2*86400;
                case MolarFlowRateUnit.PoundMolePerSecond: return baseUnitValue/4.5359237e2;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
		}

		#endregion

        #region ToString Methods

    
		/// <inheritdoc cref="ToString(string, IFormatProvider)"/>
		/// <param name="provider">The format provider to use for localization.</param>
		public string ToString(string format, IFormatProvider provider) =>
			QuantityFormatter.Format<Units.MolarFlowRateUnit>(this, format, provider);

        /// <summary>
        ///     Returns the value unit pair string representation using <see cref="CultureInfo.CurrentUICulture" />.
        /// </summary>
        /// <example>
        ///     5.5 m
        /// </example>
        /// <returns>String representation.</returns>
        public override String ToString() => ToString("g");

        /// <summary>
        ///     Returns the value unit pair string representation using <paramref name="provider"/>.
        /// </summary>
        /// <example>
        ///     5.5 m
        /// </example>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider) => ToString("g", provider);

		/// <inheritdoc cref="ToString(string, IFormatProvider)"/>
		/// <param name="format">String format to use with value only. E.g. "0.##"</param>
		/// <param name="provider">The format provider to use for localization. If <c>null</c>, defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
		/// <param name="significantDigitsAfterRadix">Round value to this many significant digits after the radix, before appending unit abbreviation.</param>
		[Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
		public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
		{
		    // The number format is derived from the value's magnitude and the requested number of
		    // significant digits.
		    var format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }


		/// <inheritdoc cref="ToString(string, IFormatProvider)"/>
		/// <param name="format">String format to use with value only. E.g. "0.##"</param>
		/// <param name="args">Arguments for string format.</param>
		/// <param name="provider">The format provider to use for localization. If <c>null</c>, defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
		[Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
		public string ToString(IFormatProvider provider, string format, params object[] args)
		{
			if (format == null) throw new ArgumentNullException(nameof(format));
			if (args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the current UI culture, not the current culture.
            provider = provider ?? CultureInfo.CurrentUICulture;
            var asDouble = Convert.ToDouble(Value);
            // The value and unit abbreviation are placed first, and the caller's args follow, for
            // use by string.Format.
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, asDouble, provider, args);
			return string.Format(provider, format, formatArgs);
		}

		/// <summary>
		///     Returns the value and unit in the format: "{Value} {UnitAbbreviation}". The value is formatted using
		///     current UI culture.
		/// </summary>
		/// <example>
		///     1.23 g/mol
		/// </example>
		/// <returns>String representation.</returns>
		/// <param name="format">String format to use with value only. E.g. "0.##"</param>
		public string ToString(string format) => ToString(format, CultureInfo.CurrentUICulture);

        #endregion
        
        /// <summary>
        /// Object is reported because the struct is not a primitive. The numeric conversions below
        /// use the raw Value in its own unit, not mol/s.
        /// </summary>
        TypeCode IConvertible.GetTypeCode() => TypeCode.Object;
		bool IConvertible.ToBoolean(IFormatProvider provider) => throw new InvalidCastException($"Converting {typeof(MolarFlowRate)} to bool is not supported.");
		/// <summary>
		/// Convert rounds to the nearest even number and throws OverflowException when the value is
		/// outside the target range. The same holds for the other integral conversions.
		/// </summary>
		byte IConvertible.ToByte(IFormatProvider provider) => Convert.ToByte(_value);
		char IConvertible.ToChar(IFormatProvider provider) => throw new InvalidCastException($"Converting {typeof(MolarFlowRate)} to char is not supported.");
		DateTime IConvertible.ToDateTime(IFormatProvider provider) => throw new InvalidCastException($"Converting {typeof(MolarFlowRate)} to DateTime is not supported.");
		decimal IConvertible.ToDecimal(IFormatProvider provider) => Convert.ToDecimal(_value);
		double IConvertible.ToDouble(IFormatProvider provider) => Convert.ToDouble(_value);
		short IConvertible.ToInt16(IFormatProvider provider) => Convert.ToInt16(_value);
		int IConvertible.ToInt32(IFormatProvider provider) => Convert.ToInt32(_value);
		long IConvertible.ToInt64(IFormatProvider provider) => Convert.ToInt64(_value);
		sbyte IConvertible.ToSByte(IFormatProvider provider) => Convert.ToSByte(_value);
		float IConvertible.ToSingle(IFormatProvider provider) => Convert.ToSingle(_value);
        string IConvertible.ToString(IFormatProvider provider) => ToString("g", provider);

        /// <summary>
        /// Only this type, its unit enum, the quantity type, Info and the dimensions are supported.
        /// Any other target throws InvalidCastException.
        /// </summary>
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if(conversionType == typeof(MolarFlowRate))
                return this;
            else if(conversionType == typeof(Talneto.BaselineZ.Utils.UnitSystems.Units.MolarFlowRateUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if(conversionType == typeof(QuantityInfo))
			    return Info;
            else if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException(string.Format("Converting {0} to {1} is not supported.", typeof(MolarFlowRate), conversionType));
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider) => Convert.ToUInt16(_value);
		uint IConvertible.ToUInt32(IFormatProvider provider) => Convert.ToUInt32(_value);
		ulong IConvertible.ToUInt64(IFormatProvider provider) => Convert.ToUInt64(_value);


        /// <summary>
        /// The order matters here. BaseUnit is assigned before anything that reads it. Zero and
        /// BaseDimensions must be set before Info, because Info is built from both. If Info were
        /// created first, it would capture a default Zero and null dimensions.
        /// </summary>
        static MolarFlowRate()
        {
            // This must be assigned before MaxValue, MinValue and Zero are built from it.
            BaseUnit = MolarFlowRateUnit.MolePerSecond;
			MaxValue = new MolarFlowRate(double.MaxValue, BaseUnit);
			MinValue = new MolarFlowRate(double.MinValue, BaseUnit);
			QuantityType = QuantityType.Undefined;
            Zero = new MolarFlowRate(0, BaseUnit);
            // The seven exponents follow the UnitsNet order: length, mass, time, current,
            // temperature, amount, luminous intensity. This gives time to the power -1 and amount
            // to the power 1, which is mol/s.
            BaseDimensions = new BaseDimensions(0, 0, -1, 0, 0, 1, 0);
            // Every unit is listed with BaseUnits.Undefined. A lookup by unit system therefore
            // matches none of them, and the constructor, As and ToUnit overloads that take a
            // UnitSystem throw their "No units were found" ArgumentException.
            Info = new QuantityInfo<Units.MolarFlowRateUnit>("MolarFlowRate",
                new UnitInfo<Units.MolarFlowRateUnit>[]
                {
                    new UnitInfo<Units.MolarFlowRateUnit>(MolarFlowRateUnit.KilomolePerDay, BaseUnits.Undefined),
                    new UnitInfo<Units.MolarFlowRateUnit>(MolarFlowRateUnit.MolePerDay, BaseUnits.Undefined),
                    new UnitInfo<Units.MolarFlowRateUnit>(MolarFlowRateUnit.MolePerSecond, BaseUnits.Undefined),
                    new UnitInfo<Units.MolarFlowRateUnit>(MolarFlowRateUnit.PoundMolePerDay, BaseUnits.Undefined),
                    new UnitInfo<Units.MolarFlowRateUnit>(MolarFlowRateUnit.PoundMolePerSecond, BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }
    }
}
