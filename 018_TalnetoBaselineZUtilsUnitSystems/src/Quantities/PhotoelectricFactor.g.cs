using System;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

#nullable enable

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    ///     The <a href="https://en.wikipedia.org/wiki/Detection_limit#:~:text=Photoelectric%20Factor%20(cross%20section).%20Barn">photoelectric_index</a> is an index that designates the probability that a photon with energy of 100 keV of low energy will interact with an atom that could potentially result in the emission of a photoelectron
    /// </summary>
    public struct PhotoelectricFactor : IQuantity<PhotoelectricFactorUnit>,
        IEquatable<PhotoelectricFactor>, IComparable, IComparable<PhotoelectricFactor>, IConvertible,
        IFormattable
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <c>null</c> if the unit was not specified.
        /// </summary>
        private readonly PhotoelectricFactorUnit? _unit;

        static PhotoelectricFactor()
        {
            BaseUnit = PhotoelectricFactorUnit.One;
            MaxValue = new PhotoelectricFactor(double.MaxValue, BaseUnit);
            MinValue = new PhotoelectricFactor(double.MinValue, BaseUnit);
            QuantityType = UnitsNet.QuantityType.Undefined;
            Units = Enum.GetValues(typeof(PhotoelectricFactorUnit)).Cast<PhotoelectricFactorUnit>().Except(new PhotoelectricFactorUnit[]{ PhotoelectricFactorUnit.Undefined }).ToArray();
            Zero = new PhotoelectricFactor(0, BaseUnit);
            BaseDimensions = BaseDimensions.Dimensionless;
            Info = new QuantityInfo<PhotoelectricFactorUnit>("PhotoelectricFactor",
                new UnitInfo<PhotoelectricFactorUnit>[]
                {
                    new UnitInfo<PhotoelectricFactorUnit>(PhotoelectricFactorUnit.BarnsPerElectron, BaseUnits.Undefined),
                    new UnitInfo<PhotoelectricFactorUnit>(PhotoelectricFactorUnit.One, BaseUnits.Undefined)
                },
                BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates the quantity with a value and unit.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public PhotoelectricFactor(double value, PhotoelectricFactorUnit unit)
        {
            if(unit == PhotoelectricFactorUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));
            
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates the quantity with a value in the base units of the given unit system.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system providing the units used by this quantity.</param>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public PhotoelectricFactor(double value, UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = firstUnitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #region Static Properties

        /// <inheritdoc cref="IQuantity.QuantityInfo"/>
        public static UnitsNet.QuantityInfo<PhotoelectricFactorUnit> Info { get; }

        /// <inheritdoc cref="IQuantity.Dimensions"/>
        public static UnitsNet.BaseDimensions BaseDimensions { get; }
        
        /// <summary>Get PhotoelectricFactor with a value of 0 in the base unit <see cref="BaseUnit" />.</summary>
        public static PhotoelectricFactor Zero { get; }

        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static PhotoelectricFactor MaxValue { get; }

        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static PhotoelectricFactor MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     The <see cref="PhotoelectricFactorUnit" /> which is considered to be the unit that all of the others are compared against.
        ///     This is not necessarily the same as <see cref="UnitSystem.SI" />.
        /// </summary>
        public static PhotoelectricFactorUnit BaseUnit { get; }

        /// <summary>
        ///     All units of measurement for the PhotoelectricFactor quantity.
        /// </summary>
        public static PhotoelectricFactorUnit[] Units { get; }

        #endregion

        #region Properties

        /// <inheritdoc cref="IQuantity.Value" />
        public double Value => _value;

        Enum IQuantity.Unit => Unit;

        /// <inheritdoc cref="IQuantity{TUnit}.Unit" />
        public PhotoelectricFactorUnit Unit => _unit ?? BaseUnit;

        /// <inheritdoc cref="IQuantity.QuantityInfo"/>
        public UnitsNet.QuantityInfo<PhotoelectricFactorUnit> QuantityInfo => Info;

        /// <inheritdoc />
        UnitsNet.QuantityInfo IQuantity.QuantityInfo => Info;

        /// <inheritdoc cref="IQuantity.QuantityType" />
        public QuantityType Type => QuantityType.Undefined;

        /// <inheritdoc cref="IQuantity.Dimensions" />
        public UnitsNet.BaseDimensions Dimensions => BaseDimensions;

        /// <summary>
        ///     Get PhotoelectricFactor in BarnsPerElectron.
        /// </summary>
        public double BarnsPerElectron => As(PhotoelectricFactorUnit.BarnsPerElectron);

        /// <summary>
        ///     Get PhotoelectricFactor in Ones.
        /// </summary>
        public double Ones => As(PhotoelectricFactorUnit.One);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(PhotoelectricFactorUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(PhotoelectricFactorUnit unit, IFormatProvider? provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Get PhotoelectricFactor from BarnsPerElectron.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static PhotoelectricFactor FromBarnsPerElectron(QuantityValue barnsperelectron)
        {
            double value = (double) barnsperelectron;
            return new PhotoelectricFactor(value, PhotoelectricFactorUnit.BarnsPerElectron);
        }

        /// <summary>
        ///     Get PhotoelectricFactor from Ones.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static PhotoelectricFactor FromOnes(QuantityValue ones)
        {
            double value = (double) ones;
            return new PhotoelectricFactor(value, PhotoelectricFactorUnit.One);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="PhotoelectricFactorUnit" /> to <see cref="PhotoelectricFactor" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>PhotoelectricFactor unit value.</returns>
        public static PhotoelectricFactor From(QuantityValue value, PhotoelectricFactorUnit fromUnit)
        {
            return new PhotoelectricFactor((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with the specified culture.
        /// </summary>
        /// <example>
        ///     Length.Parse("5.5 m", new CultureInfo("en-US"));
        /// </example>
        /// <param name="str">
        ///     String to parse. The string must have a specific format for each type, which is defined in Remarks.
        /// </param>
        /// <exception cref="ArgumentNullException">Expected string to have one or two pairs of quantity and unit in the format
        /// "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m", "1ft 2in"</exception>
        /// <exception cref="UnitsNetException">
        ///     If anything failed, see inner exception for details. <br />
        ///     - If string is null or empty. <br />
        ///     - If the specified unit has an unknown abbreviation. <br />
        ///     - If the value could not be parsed as a double.<br />
        /// </exception>
        public static PhotoelectricFactor Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with the specified culture.
        /// </summary>
        /// <example>
        ///     Length.Parse("5.5 m", new CultureInfo("en-US"));
        /// </example>
        /// <param name="str">
        ///     String to parse. The string must have a specific format for each type, which is defined in Remarks.
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.
        /// </param>
        /// <exception cref="ArgumentNullException">Expected string to have one or two pairs of quantity and unit in the format
        /// "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m", "1ft 2in"</exception>
        /// <exception cref="UnitsNetException">
        ///     If anything failed, see inner exception for details. <br />
        ///     - If string is null or empty. <br />
        ///     - If the specified unit has an unknown abbreviation. <br />
        ///     - If the value could not be parsed as a double.<br />
        /// </exception>
        public static PhotoelectricFactor Parse(string str, IFormatProvider? provider)
        {
            return QuantityParser.Default.Parse<PhotoelectricFactor, PhotoelectricFactorUnit>(
                str,
                provider,
                From);
        }
        
        /// <summary>
        ///     Try to parse a string.
        /// </summary>
        /// <example>
        ///     Length.TryParse("5.5 m", out Length result);
        /// </example>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit abbreviation}
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string? str, out PhotoelectricFactor result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with the specified culture.
        /// </summary>
        /// <example>
        ///     Length.TryParse("5.5 m", new CultureInfo("en-US"), out Length result);
        /// </example>
        /// <param name="str">
        ///     String to parse. The string must have a specific format for each type, which is defined in Remarks.
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string? str, IFormatProvider? provider, out PhotoelectricFactor result)
        {
            return QuantityParser.Default.TryParse<PhotoelectricFactor, PhotoelectricFactorUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically a unit abbreviation.</param>
        /// <returns>The parsed unit.</returns>
        public static PhotoelectricFactorUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string with the specified culture.
        /// </summary>
        /// <param name="str">String to parse. Typically a unit abbreviation.</param>
        /// <param name="provider">Format to use when parsing the unit abbreviation.</param>
        /// <returns>The parsed unit.</returns>
        public static PhotoelectricFactorUnit ParseUnit(string str, IFormatProvider? provider)
        {
            return UnitParser.Default.Parse<PhotoelectricFactorUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically a unit abbreviation.</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out PhotoelectricFactorUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string with the specified culture.
        /// </summary>
        /// <param name="str">String to parse. Typically a unit abbreviation.</param>
        /// <param name="provider">Format to use when parsing the unit abbreviation.</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider? provider, out PhotoelectricFactorUnit unit)
        {
            return UnitParser.Default.TryParse<PhotoelectricFactorUnit>(str, provider, out unit);
        }
        
        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static PhotoelectricFactor operator -(PhotoelectricFactor right)
        {
            return new PhotoelectricFactor(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="PhotoelectricFactor" /> by adding two <see cref="PhotoelectricFactor" />, which are assumed to be the same unit.</summary>
        public static PhotoelectricFactor operator +(PhotoelectricFactor left, PhotoelectricFactor right)
        {
            return new PhotoelectricFactor(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="PhotoelectricFactor" /> by subtracting two <see cref="PhotoelectricFactor" />, which are assumed to be the same unit.</summary>
        public static PhotoelectricFactor operator -(PhotoelectricFactor left, PhotoelectricFactor right)
        {
            return new PhotoelectricFactor(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="PhotoelectricFactor" /> by multiplying value with a scalar.</summary>
        public static PhotoelectricFactor operator *(double left, PhotoelectricFactor right)
        {
            return new PhotoelectricFactor(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="PhotoelectricFactor" /> by multiplying value with a scalar.</summary>
        public static PhotoelectricFactor operator *(PhotoelectricFactor left, double right)
        {
            return new PhotoelectricFactor(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="PhotoelectricFactor" /> by dividing value by a scalar.</summary>
        public static PhotoelectricFactor operator /(PhotoelectricFactor left, double right)
        {
            return new PhotoelectricFactor(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value by dividing two <see cref="PhotoelectricFactor" /> measurements.</summary>
        public static double operator /(PhotoelectricFactor left, PhotoelectricFactor right)
        {
            return left.Ones / right.Ones;
        }

        #endregion

        #region Equality / IComparable

        /// <summary><para>Returns true if less or equal to.</para></summary>
        public static bool operator <=(PhotoelectricFactor left, PhotoelectricFactor right)
        {
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary><para>Returns true if greater than or equal to.</para></summary>
        public static bool operator >=(PhotoelectricFactor left, PhotoelectricFactor right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary><para>Returns true if less than.</para></summary>
        public static bool operator <(PhotoelectricFactor left, PhotoelectricFactor right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary><para>Returns true if greater than.</para></summary>
        public static bool operator >(PhotoelectricFactor left, PhotoelectricFactor right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary><para>Returns true if exactly equal.</para></summary>
        public static bool operator ==(PhotoelectricFactor left, PhotoelectricFactor right)
        {
            return left.Equals(right);
        }

        /// <summary><para>Returns true if not exactly equal.</para></summary>
        public static bool operator !=(PhotoelectricFactor left, PhotoelectricFactor right)
        {
            return !(left == right);
        }

        /// <inheritdoc cref="CompareTo(object)"/>
        public int CompareTo(object? obj)
        {
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is PhotoelectricFactor objPhotoelectricFactor))
                throw new ArgumentException("Expected type PhotoelectricFactor.", nameof(obj));

            return CompareTo(objPhotoelectricFactor);
        }

        /// <summary>
        ///     Compare equality to another PhotoelectricFactor by value.
        /// </summary>
        /// <param name="other">The other object to compare to.</param>
        /// <returns><see cref="T:System.Int32" />.</returns>
        public int CompareTo(PhotoelectricFactor other)
        {
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc cref="object.Equals(object)"/>
        public override bool Equals(object? obj)
        {
            if (obj is null || !(obj is PhotoelectricFactor objPhotoelectricFactor))
                return false;

            return Equals(objPhotoelectricFactor);
        }

        /// <inheritdoc cref="Equals(PhotoelectricFactor, double, ComparisonType)"/>
        public bool Equals(PhotoelectricFactor other)
        {
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        ///     <para>
        ///     Compare approximate equality to another PhotoelectricFactor using a relative tolerance. Relative tolerance is also known as epsilon, ULPs, relative error, or normalized RMSE.
        ///     Compares value of this PhotoelectricFactor object to another PhotoelectricFactor after rounding to the same precision as the specified tolerance.
        ///     </para>
        ///     <para>
        ///     Algorithm used:
        ///     </para>
        ///     <para>
        ///     left != right && 
        ///     Math.Abs(left - right) <= tolerance * Math.Max(Math.Abs(left), Math.Abs(right));
        ///     </para>
        ///     <para>
        ///     This method uses the specified <see cref="ComparisonType"/>
        ///     </para>
        /// </summary>
        /// <param name="other">The other object to compare to.</param>
        /// <param name="tolerance">
        ///     Must be greater than or equal to 0. The value to use as relative tolerance. Eg, use 0.1 for 10%, 0.01 for 1% and 0.001 for 0.1%. The value used is described in the remarks section.
        /// </param>
        /// <param name="comparisonType">The comparison method used to compare the two values.</param>
		/// <returns>True if both values are equal within the specified <see cref="ComparisonType"/>.</returns>
		/// <exception cref="ArgumentOutOfRangeException">
		///     Thrown when <paramref name="tolerance"/> is less than zero.
		/// </exception>
        public bool Equals(PhotoelectricFactor other, double tolerance, ComparisonType comparisonType)
        {
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            double originalValue = this.Value;
            double thenValue = other.As(this.Unit);

            return Comparison.Equals(originalValue, thenValue, tolerance, comparisonType);
        }
        
        /// <inheritdoc cref="object.GetHashCode"/>
        public override int GetHashCode()
        {
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(PhotoelectricFactorUnit unit)
        {
            if (Unit == unit) return Convert.ToDouble(Value);

            return Convert.ToDouble(GetValueAs(unit));
        }

        /// <inheritdoc cref="IQuantity.As(UnitSystem)"/>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
             
            return firstUnitInfo != null
                ? As(firstUnitInfo.Value)
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        double IQuantity.As(Enum unit)
        {
            if(!(unit is PhotoelectricFactorUnit unitAsPhotoelectricFactorUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(PhotoelectricFactorUnit)} is supported.", nameof(unit));
            
            return As(unitAsPhotoelectricFactorUnit);
        }

        /// <summary>
        /// Converts this PhotoelectricFactor to another PhotoelectricFactor with the unit representation <paramref name="unit" />.
        /// /// </summary>
        /// <returns>A PhotoelectricFactor with the specified unit.</returns>
        public PhotoelectricFactor ToUnit(PhotoelectricFactorUnit unit)
        {
            var convertedValue = GetValueAs(unit);
            return new PhotoelectricFactor(convertedValue, unit);
        }

        /// <summary>
        /// Converts this PhotoelectricFactor to another PhotoelectricFactor with the unit representation <paramref name="unit" />.
        /// Returns an IQuantity and is used by UnitsNet.Quantity.ToUnit(QuantityType, Enum) and is not typically something a consumer of UnitsNet would fiddle with.
        /// /// </summary>
        /// <returns>A IQuantity with the specified unit.</returns>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is PhotoelectricFactorUnit unitAsPhotoelectricFactorUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(PhotoelectricFactorUnit)} is supported.", nameof(unit));
            
            return ToUnit(unitAsPhotoelectricFactorUnit);
        }
        
        /// <summary>
        /// Converts this PhotoelectricFactor to another PhotoelectricFactor with a unit representation in <paramref name="unitSystem"/>, using <see cref="BaseUnits"/> of it to look up the corresponding unit.
        /// /// </summary>
        /// <exception cref="ArgumentException">Any unit in <paramref name="unitSystem.BaseUnits"/> is not defined in <see cref="PhotoelectricFactorUnit"/>.</exception>
        /// <returns>A PhotoelectricFactor with the specified unit.</returns>
        public PhotoelectricFactor ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            
            return firstUnitInfo != null
                ? ToUnit(firstUnitInfo.Value)
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }
        
        /// <summary>
        /// Converts this PhotoelectricFactor to another PhotoelectricFactor with a unit representation in <paramref name="unitSystem"/>, using <see cref="BaseUnits"/> of it to look up the corresponding unit.
        /// Returns an IQuantity and is used by UnitsNet.Quantity.ToUnit(QuantityType, UnitSystem) and is not typically something a consumer of UnitsNet would fiddle with.
        /// /// </summary>
        /// <exception cref="ArgumentException">Any unit in <paramref name="unitSystem.BaseUnits"/> is not defined in <see cref="PhotoelectricFactorUnit"/>.</exception>
        /// <returns>A IQuantity with the specified unit.</returns>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }
        
        /// <summary>
        /// Converts this PhotoelectricFactor to another PhotoelectricFactor with the the specified unit and returns it as an IQuantity so that it can be passed UnitsNet.Quantity.From(IQuantity) without having to specify TQuantity and TUnitType.
        /// Typically not needed for a user of this library, but is exposed for integration with other mechanisms.
        /// /// </summary>
        IQuantity<PhotoelectricFactorUnit> IQuantity<PhotoelectricFactorUnit>.ToUnit(PhotoelectricFactorUnit unit)
        {
            return ToUnit(unit);
        }
        
        /// <summary>
        /// Converts this PhotoelectricFactor to another PhotoelectricFactor with the the specified unit and returns it as an IQuantity so that it can be passed UnitsNet.Quantity.From(IQuantity) without having to specify TQuantity and TUnitType.
        /// Typically not needed for a user of this library, but is exposed for integration with other mechanisms.
        /// /// </summary>
        IQuantity<PhotoelectricFactorUnit> IQuantity<PhotoelectricFactorUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }
        
        internal PhotoelectricFactor ToBaseUnit()
        {
            double baseUnitValue = GetValueInBaseUnit();
            return new PhotoelectricFactor(baseUnitValue, BaseUnit);
        }

        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case PhotoelectricFactorUnit.BarnsPerElectron: return _value;
                case PhotoelectricFactorUnit.One: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        private double GetValueAs(PhotoelectricFactorUnit unit)
        {
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit(); 

            switch(unit)
            {
                case PhotoelectricFactorUnit.BarnsPerElectron: return baseUnitValue;
                case PhotoelectricFactorUnit.One: return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }
        
        #endregion
        
        #region ToString Methods

        /// <summary>
        ///     Get string representation of value and unit. Using current culture for number formatting.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString()
        {
            return ToString("g");
        }

        /// <summary>
        ///     <para>Get string representation of value and unit with unit abbreviation and using the specified <paramref name="provider"/> (for localization when generating abbreviations and for number formatting).</para>
        /// </summary>
        /// <param name="provider">Format to use for localization of the unit name and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider? provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     <para>Get string representation of value and unit, with the given number of significant digits after the radix.</para>
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting.</param>
        /// <param name="significantDigitsAfterRadix">Significant digits after radix.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider? provider, int significantDigitsAfterRadix)
        {
            string numberFormat = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, numberFormat);
        }

        /// <summary>
        ///     <para>Get string representation of value and unit applying the provider to the abbreviation and using the specified <paramref name="provider"/> (defining how to handle the <paramref name="format"/> and <paramref name="args"/>).</para>
        ///     <para>To specify the number of decimal places, use "0.##", which would format to "{0:0.##} {1}" or pass in the number of decimal places as a formatter arg.</para>
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <param name="format">String format to use.</param>
        /// <param name="args">Arguments for string format. Value and unit are implictly included as arguments 0 and 1.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider? provider, string format, params object?[]? args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            provider = provider ?? CultureInfo.CurrentUICulture;
            double value = Convert.ToDouble(Value);
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }
        
        /// <summary>
        ///     Get string representation of value and unit with unit abbreviation using the default <see cref="CultureInfo.CurrentUICulture"/>.
        /// </summary>
        /// <param name="format">String format to use.</param>
        public string ToString(string? format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>Get string representation of value and unit.</summary>
        /// <param name="format">String format to use.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>String representation.</returns>
        public string ToString(string? format, IFormatProvider? provider)
        {
            return UnitsNet.QuantityFormatter.Format<PhotoelectricFactorUnit>(this, format, provider);
        }

        #endregion
        
        #region IConvertible Methods

        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(PhotoelectricFactor)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider? provider)
        {
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(PhotoelectricFactor)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(PhotoelectricFactor)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider? provider)
        {
            return Convert.ToDecimal(_value);
        }

        double IConvertible.ToDouble(IFormatProvider? provider)
        {
            return Convert.ToDouble(_value);
        }

        short IConvertible.ToInt16(IFormatProvider? provider)
        {
            return Convert.ToInt16(_value);
        }

        int IConvertible.ToInt32(IFormatProvider? provider)
        {
            return Convert.ToInt32(_value);
        }

        long IConvertible.ToInt64(IFormatProvider? provider)
        {
            return Convert.ToInt64(_value);
        }

        sbyte IConvertible.ToSByte(IFormatProvider? provider)
        {
            return Convert.ToSByte(_value);
        }

        float IConvertible.ToSingle(IFormatProvider? provider)
        {
            return Convert.ToSingle(_value);
        }

        string IConvertible.ToString(IFormatProvider? provider)
        {
            return ToString("g", provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider? provider)
        {
            if(conversionType == typeof(PhotoelectricFactor))
                return this;
            else if(conversionType == typeof(PhotoelectricFactorUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if (conversionType == typeof(UnitsNet.QuantityInfo))
                return Info;
            else if (conversionType == typeof(UnitsNet.BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(PhotoelectricFactor)} to {conversionType} is not supported.");
        }

        ushort IConvertible.ToUInt16(IFormatProvider? provider)
        {
            return Convert.ToUInt16(_value);
        }

        uint IConvertible.ToUInt32(IFormatProvider? provider)
        {
            return Convert.ToUInt32(_value);
        }

        ulong IConvertible.ToUInt64(IFormatProvider? provider)
        {
            return Convert.ToUInt64(_value);
        }
        
        #endregion
    }
}
