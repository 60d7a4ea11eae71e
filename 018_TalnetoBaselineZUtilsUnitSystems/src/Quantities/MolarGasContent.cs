using System;
using System.Globalization;
using System.Linq;
using UnitsNet;
using Talneto.BaselineZ.Utils.UnitSystems.Units;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    ///     Amount of gas per unit mass.
    /// </summary>
    public struct MolarGasContent : IQuantity<MolarGasContentUnit>, IQuantity, IFormattable, IEquatable<MolarGasContent>, IComparable, IComparable<MolarGasContent>, IConvertible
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
        private readonly MolarGasContentUnit? _unit;

        /// <summary>
        /// The order of these steps matters. BaseUnit must be set before MaxValue, MinValue and
        /// Zero are built from it, and Zero and BaseDimensions must be set before Info is built,
        /// because Info takes both as arguments.
        /// </summary>
        static MolarGasContent()
        {
            BaseUnit = MolarGasContentUnit.MolePerKilogram;
            MaxValue = new MolarGasContent(double.MaxValue, BaseUnit);
            MinValue = new MolarGasContent(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // Undefined is removed because the constructor rejects it. Without this step, Units
            // would list a value that cannot be used to build a quantity.
            Units = Enum.GetValues(typeof(MolarGasContentUnit)).Cast<MolarGasContentUnit>().Except(new MolarGasContentUnit[] { MolarGasContentUnit.Undefined }).ToArray();
            Zero = new MolarGasContent(0, BaseUnit);
            // The nonzero dimensions are mass at -1 and amount of substance at +1, which gives mol
            // per kg.
            BaseDimensions = new BaseDimensions(0, -1, 0, 0, 0, 1, 0);
            // Each unit is given BaseUnits.Undefined, so no unit maps to a unit system's base
            // units. Lookups by UnitSystem therefore find nothing, and the constructor, As and
            // ToUnit overloads that take a UnitSystem throw ArgumentException.
            Info = new QuantityInfo<MolarGasContentUnit>("MolarGasContent",
                new UnitInfo<MolarGasContentUnit>[]
                {
                    new UnitInfo<MolarGasContentUnit>(MolarGasContentUnit.KilomolePerKilogram, BaseUnits.Undefined),
                    new UnitInfo<MolarGasContentUnit>(MolarGasContentUnit.MolePerKilogram, BaseUnits.Undefined),
                    new UnitInfo<MolarGasContentUnit>(MolarGasContentUnit.MolePerPound, BaseUnits.Undefined),
                    new UnitInfo<MolarGasContentUnit>(MolarGasContentUnit.PoundMolePerPound, BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates the quantity with a value in a specific unit.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public MolarGasContent(double value, MolarGasContentUnit unit)
        {
            // Undefined is rejected here, so every constructed instance has a real unit.
            if(unit == MolarGasContentUnit.Undefined) throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));
            // The value is checked before it is stored, and NaN or infinity throws
            // ArgumentException. Because every operator builds its result through this
            // constructor, an operation such as multiplying by a huge factor that overflows to
            // infinity also throws, instead of returning infinity.
            _value = InternalHelpers.Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates the quantity with a value in a specific unit system.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentNullException">If the unit system is null.</exception>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public MolarGasContent(double value, UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // FirstOrDefault returns null when no unit matches the unit system. The
            // null-coalescing throw on the unit line below turns that into an ArgumentException.
            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            
            _value = InternalHelpers.Guard.EnsureValidNumber(value, nameof(value));
            // For a default-initialized struct, _unit stays null and Unit falls back to BaseUnit.
            // So default(MolarGasContent) behaves as 0 mol/kg.
            _unit = unit?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #region Static

        public static QuantityInfo<MolarGasContentUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions"/> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The default base unit of MolarGasContent is MolesPerKilogram. All conversions, as defined in the <see cref="MolarGasContentUnit" /> enum,
        ///     are defined towards this unit.
        /// </summary>
        public static MolarGasContentUnit BaseUnit { get; }


        /// <summary>
        ///     Represents the largest possible value of MolarGasContent
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static MolarGasContent MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of MolarGasContent
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static MolarGasContent MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the MolarGasContent quantity.
        /// </summary>
        public static MolarGasContentUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit MolesPerKilogram.
        /// </summary>
        public static MolarGasContent Zero { get; }

        /// <inheritdoc />
        public double Value => _value;

        /// <inheritdoc />
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///  The <see cref="MolarGasContentUnit" /> used by this <see cref="MolarGasContent" />.
        ///
        ///  We recommend not using <see cref="MolarGasContentUnit" /> directly, but the helper properties in <see cref="MolarGasContent" /> to easily convert from one unit to another.
        /// </summary>
        /// <inheritdoc />
        public MolarGasContentUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc />
        public QuantityInfo<MolarGasContentUnit> QuantityInfo => Info;

        /// <inheritdoc />
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <inheritdoc />
        public QuantityType Type => QuantityType.Undefined;

        /// <inheritdoc />
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Get MolarGasContent in KilomolesPerKilogram.
        /// </summary>
        public double KilomolesPerKilogram => As(MolarGasContentUnit.KilomolePerKilogram);

        /// <summary>
        ///     Get MolarGasContent in MolesPerKilogram.
        /// </summary>
        public double MolesPerKilogram => As(MolarGasContentUnit.MolePerKilogram);

        /// <summary>
        ///     Get MolarGasContent in MolesPerPound.
        /// </summary>
        public double MolesPerPound => As(MolarGasContentUnit.MolePerPound);

        /// <summary>
        ///     Get MolarGasContent in PoundMolesPerPound.
        /// </summary>
        public double PoundMolesPerPound => As(MolarGasContentUnit.PoundMolePerPound);

        #endregion

        #region Equality / IComparable

        /// <summary>
        ///     Returns the abbreviation for the unit of the MolarGasContent quantity.
        /// </summary>
        /// <param name="unit">The unit to get the abbreviation for.</param>
        /// <returns>The abbreviation for the unit of the MolarGasContent quantity.</returns>
        public static string GetAbbreviation(MolarGasContentUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        public static string GetAbbreviation(MolarGasContentUnit unit, IFormatProvider provider)
        {
            // A null provider is passed through unchanged, and the abbreviations cache chooses the
            // culture.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        /// <summary>
        ///     Returns the quantity from a specified value in KilomolesPerKilogram.
        /// </summary>
        public static MolarGasContent FromKilomolesPerKilogram(QuantityValue kilomolesperkilogram)
        {
            // The explicit cast turns the QuantityValue into a double. The constructor then checks
            // that the result is a finite number.
            return new MolarGasContent((double)kilomolesperkilogram, MolarGasContentUnit.KilomolePerKilogram);
        }

        /// <summary>
        ///     Returns the quantity from a specified value in MolesPerKilogram.
        /// </summary>
        public static MolarGasContent FromMolesPerKilogram(QuantityValue molesperkilogram)
        {
            return new MolarGasContent((double)molesperkilogram, MolarGasContentUnit.MolePerKilogram);
        }

        /// <summary>
        ///     Returns the quantity from a specified value in MolesPerPound.
        /// </summary>
        public static MolarGasContent FromMolesPerPound(QuantityValue molesperpound)
        {
            return new MolarGasContent((double)molesperpound, MolarGasContentUnit.MolePerPound);
        }

        /// <summary>
        ///     Returns the quantity from a specified value in PoundMolesPerPound.
        /// </summary>
        public static MolarGasContent FromPoundMolesPerPound(QuantityValue poundmolesperpound)
        {
            return new MolarGasContent((double)poundmolesperpound, MolarGasContentUnit.PoundMolePerPound);
        }

        /// <summary>
        ///     Returns the quantity from a specified value and unit.
        /// </summary>
        /// <param name="value">The value of the quantity.</param>
        /// <param name="fromUnit">The unit representation of the quantity.</param>
        /// <returns>The quantity.</returns>
        public static MolarGasContent From(QuantityValue value, MolarGasContentUnit fromUnit)
        {
            return new MolarGasContent((double)value, fromUnit);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String like:
        ///     "5.5 m",
        ///     "1ft 2in",
        ///
        ///     See the already supported cultures in <see cref="Length.ParseUnit(string)"/>.
        /// </param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">
        ///     Expected string to have one or two pairs of quantity and unit in the format
        ///     &quot;&lt;quantity&gt; &lt;unit&gt;&quot;. Eg. &quot;5.5 m&quot; or &quot;1ft 2in&quot;
        /// </exception>
        /// <exception cref="UnitsNetException">If anything else goes wrong, typically due to a bug or unhandled case.</exception>
        public static MolarGasContent Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        ///
        /// <param name="str">
        ///     String like:
        ///     "5.5 m",
        ///     "1ft 2in",
        ///
        ///     See the already supported cultures in <see cref="Length.ParseUnit(string)"/>.
        /// </param>
        /// <param name="provider">Format to use for each quantity. Defaults to <see cref="NumberFormatInfo.CurrentInfo"/> if null.</param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">
        ///     Expected string to have one or two pairs of quantity and unit in the format
        ///     &quot;&lt;quantity&gt; &lt;unit&gt;&quot;. Eg. &quot;5.5 m&quot; or &quot;1ft 2in&quot;
        /// </exception>
        /// <exception cref="UnitsNetException">If anything else goes wrong, typically due to a bug or unhandled case.</exception>
        public static MolarGasContent Parse(string str, IFormatProvider provider)
        {
            // The From method is passed in so the parser can build the quantity once it has read
            // the number and the unit.
            return QuantityParser.Default.Parse<MolarGasContent, MolarGasContentUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String like:
        ///     "5.5 m",
        ///     "1ft 2in",
        /// 
        ///     See the already supported cultures in <see cref="Length.ParseUnit(string)"/>.
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out MolarGasContent result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String like:
        ///     "5.5 m",
        ///     "1ft 2in",
        /// 
        ///     See the already supported cultures in <see cref="Length.ParseUnit(string)"/>.
        /// </param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="NumberFormatInfo.CurrentInfo"/> if null.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out MolarGasContent result)
        {
            return QuantityParser.Default.TryParse<MolarGasContent, MolarGasContentUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <returns></returns>
        public static MolarGasContentUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="NumberFormatInfo.CurrentInfo"/> if null.</param>
        /// <returns></returns>
        public static MolarGasContentUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<MolarGasContentUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out MolarGasContentUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="NumberFormatInfo.CurrentInfo"/> if null.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out MolarGasContentUnit unit)
        {
            return UnitParser.Default.TryParse<MolarGasContentUnit>(str, provider, out unit);
        }

        // Operators.

        /// <summary>
        ///     Negate the value.
        /// </summary>
        public static MolarGasContent operator -(MolarGasContent right)
        {
            return new MolarGasContent(-right.Value, right.Unit);
        }

        /// <summary>
        ///     Get <see cref="MolarGasContent"/> from adding two <see cref="MolarGasContent"/>.
        /// </summary>
        public static MolarGasContent operator +(MolarGasContent left, MolarGasContent right)
        {
            // The result keeps the left operand's unit, and the right operand is converted into
            // it. For example, 1 kmol/kg + 500 mol/kg gives 1.5 kmol/kg.
            return new MolarGasContent(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>
        ///     Get <see cref="MolarGasContent"/> from subtracting two <see cref="MolarGasContent"/>.
        /// </summary>
        public static MolarGasContent operator -(MolarGasContent left, MolarGasContent right)
        {
            // As with addition, the result is expressed in the left operand's unit.
            return new MolarGasContent(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>
        ///     Get <see cref="MolarGasContent"/> from multiplying value and <see cref="MolarGasContent"/>.
        /// </summary>
        public static MolarGasContent operator *(double left, MolarGasContent right)
        {
            return new MolarGasContent(left * right.Value, right.Unit);
        }

        /// <summary>
        ///     Get <see cref="MolarGasContent"/> from multiplying value and <see cref="MolarGasContent"/>.
        /// </summary>
        public static MolarGasContent operator *(MolarGasContent left, double right)
        {
            return new MolarGasContent(left.Value * right, left.Unit);
        }

        /// <summary>
        ///     Get <see cref="MolarGasContent"/> from dividing by value.
        /// </summary>
        public static MolarGasContent operator /(MolarGasContent left, double right)
        {
            // Dividing by zero produces infinity or NaN, which the constructor then rejects with
            // ArgumentException.
            return new MolarGasContent(left.Value / right, left.Unit);
        }

        /// <summary>
        ///     Get ratio value from dividing <see cref="MolarGasContent"/> by <see cref="MolarGasContent"/>.
        /// </summary>
        public static double operator /(MolarGasContent left, MolarGasContent right)
        {
            // Both operands are converted to mol/kg, so the ratio does not depend on which units
            // they carry. A zero divisor gives an infinite or NaN result, because this returns a
            // plain double and does not go through the constructor.
            return left.MolesPerKilogram / right.MolesPerKilogram;
        }

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(MolarGasContent left, MolarGasContent right)
        {
            // Comparisons convert the right operand into the left operand's unit. Two values in
            // different units can therefore compare unequal after a conversion round-off, even
            // when they describe the same amount.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(MolarGasContent left, MolarGasContent right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(MolarGasContent left, MolarGasContent right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(MolarGasContent left, MolarGasContent right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(MolarGasContent left, MolarGasContent right)
        {
            // This is exact double equality after converting both sides to the base unit.
            // For comparisons with a tolerance, use the Equals overload that takes a
            // tolerance.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(MolarGasContent left, MolarGasContent right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            if(obj is null) throw new ArgumentNullException("obj");
            // Only a boxed MolarGasContent is accepted. Any other type throws instead of returning
            // an ordering.
            if(!(obj is MolarGasContent objMolarGasContent)) throw new ArgumentException("Expected type MolarGasContent.", nameof(obj));
            return CompareTo(objMolarGasContent);
        }

        /// <inheritdoc />
        public int CompareTo(MolarGasContent other)
        {
            // The other value is converted into this instance's unit before comparing, so ordering
            // works across units.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if(obj is null || !(obj is MolarGasContent objMolarGasContent)) return false;

            return Equals(objMolarGasContent);
        }

        /// <inheritdoc />
        public bool Equals(MolarGasContent other)
        {
            // Both values are converted to mol/kg. 1 kmol/kg and 1000 mol/kg
            // are equal here, because the factor of 1000 converts exactly.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <inheritdoc />
        public bool Equals(MolarGasContent other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is rejected before any conversion takes place.
            if(tolerance < 0) throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");
            double thisValue = (double)this.Value;
            double otherValueInThisUnits = other.As(this.Unit);
            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // The hash is built from the value converted to mol/kg, so equal amounts stored in
            // different units hash alike.
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(MolarGasContentUnit unit)
        {
            // When the unit matches, this skips conversion and returns the stored value exactly.
            if(Unit == unit) return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Converts this MolarGasContent to another MolarGasContent with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A MolarGasContent with the specified unit.</returns>
        public MolarGasContent ToUnit(MolarGasContentUnit unit)
        {
            // The new instance is stored in the requested unit, so later operators will use that
            // unit for their results.
            var convertedValue = GetValueAs(unit);
            return new MolarGasContent(convertedValue, unit);
        }

        /// <summary>
        ///     Convert to the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value converted to the specified unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            // This throws when no unit matches the unit system, and because of how Info is built,
            // that is the case for every unit.
            if(unit == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
            
            return As(unit.Value);
        }

        /// <summary>
        ///     Converts this MolarGasContent to another MolarGasContent with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A MolarGasContent with the specified unit system.</returns>
        public MolarGasContent ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(unit == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
            
            return ToUnit(unit.Value);
        }

        /// <inheritdoc />
        double IQuantity.As(Enum unit)
        {
            // Only units of this quantity's own enum are accepted. Any other enum type throws
            // ArgumentException before conversion.
            if(!(unit is MolarGasContentUnit unitAsMolarGasContentUnit)) throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(MolarGasContentUnit)} is supported.", nameof(unit));

            return As(unitAsMolarGasContentUnit);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is MolarGasContentUnit unitAsMolarGasContentUnit)) throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(MolarGasContentUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsMolarGasContentUnit);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <inheritdoc />
        IQuantity<MolarGasContentUnit> IQuantity<MolarGasContentUnit>.ToUnit(MolarGasContentUnit unit)
        {
            return this.ToUnit(unit);
        }

        /// <inheritdoc />
        IQuantity<MolarGasContentUnit> IQuantity<MolarGasContentUnit>.ToUnit(UnitSystem unitSystem)
        {
            return this.ToUnit(unitSystem);
        }

        /// <summary>
        ///     Convert to the value in the base unit <see cref="BaseUnit"/>.
        /// </summary>
        /// <returns>
        ///     The value in the base unit <see cref="BaseUnit"/> representation.
        /// </returns>
        internal MolarGasContent ToBaseUnit()
        {
            // The result is always in mol/kg, whatever unit this instance was stored in.
            var baseUnitValue = GetValueInBaseUnit();
            return new MolarGasContent(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// Every unit is converted through mol/kg, so each unit needs one case here and one
        /// matching inverse case in GetValueAs. If a unit is added to the enum without both cases,
        /// converting it throws NotImplementedException.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                // One kilomole is 1000 moles, so 0.5 kmol/kg gives 500 mol/kg.
                case MolarGasContentUnit.KilomolePerKilogram: return _value*1e3d;
                case MolarGasContentUnit.MolePerKilogram: return _value;
                // A pound is 0.45359237 kg, so per pound becomes per kilogram by dividing. For
                // example, 1 mol/lb gives about 2.2046 mol/kg.
                case MolarGasContentUnit.MolePerPound: return (_value) / 0.45359237;
                // Two factors are applied. Multiplying by 453.59237 turns pound-moles into moles,
                // and dividing by 0.45359237 turns per pound into per kilogram. For example, 1
                // lbmol/lb gives 453.59237 / 0.45359237 = 1000 mol/kg.
                case MolarGasContentUnit.PoundMolePerPound: return (_value*453.59237) / 0.45359237;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// This returns the stored value unchanged when the unit already matches, which avoids
        /// rounding from a round trip through the base unit. Every other unit goes through mol/kg
        /// in two steps.
        /// </summary>
        private double GetValueAs(MolarGasContentUnit unit)
        {
            if (Unit == unit)
                return _value;
            // The error message below names both units, but only an unknown target unit reaches
            // that default branch. An unknown source unit throws earlier, inside
            // GetValueInBaseUnit.
            var value = GetValueInBaseUnit();

            switch (unit)
            {
                // This is the inverse of the kilomole case in GetValueInBaseUnit, so 500 mol/kg
                // gives 0.5 kmol/kg.
                case MolarGasContentUnit.KilomolePerKilogram: return value/1e3d;
                case MolarGasContentUnit.MolePerKilogram: return value;
                // This is the inverse of the MolePerPound case in GetValueInBaseUnit. For example,
                // 2.2046 mol/kg gives about 1 mol/lb.
                case MolarGasContentUnit.MolePerPound: return value * 0.45359237;
                // The pound cancels out here: dividing by 453.59237 turns moles per kilogram into
                // pound-moles per kilogram, and multiplying by 0.45359237 turns per kilogram into
                // per pound. The net factor is 1/1000, so 1000 mol/kg gives 1 lbmol/lb.
                case MolarGasContentUnit.PoundMolePerPound: return (value / 453.59237) * 0.45359237;

                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region ToString Methods

        /// <inheritdoc />
        public override string ToString()
        {
            // The "g" format goes through QuantityFormatter, so the output holds the value in its
            // stored unit followed by that unit's abbreviation.
            return ToString("g");
        }

        /// <inheritdoc />
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <inheritdoc/>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // The value is formatted in its stored unit, not converted to mol/kg.
            var value = Convert.ToDouble(Value);
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return this.ToString(provider, format);
        }

        /// <inheritdoc/>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException("format");
            if (args == null) throw new ArgumentNullException("args");

            // Get the values to replace in the format string
            provider = provider ?? System.Globalization.CultureInfo.CurrentUICulture;
            var value = Convert.ToDouble(Value);
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return String.Format(provider, format, formatArgs);
        }

        /// <inheritdoc />
        public string ToString(string format)
        {
            // Without a provider, formatting uses the current UI culture, so the decimal separator
            // depends on the thread's culture.
            return ToString(format, System.Globalization.CultureInfo.CurrentUICulture);
        }

        /// <inheritdoc />
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format<MolarGasContentUnit>(this, format, provider);
        }

        #endregion

        #region IConvertible Members

        TypeCode IConvertible.GetTypeCode()
        {
            // Object is reported because this is a compound value with a unit, not a primitive.
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(MolarGasContent)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // The integer and decimal conversions in this region use the raw stored value in its
            // own unit, not the value in mol/kg. System.Convert rounds the value and throws
            // OverflowException when it falls outside the target type's range.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(MolarGasContent)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(MolarGasContent)} to DateTime is not supported.");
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

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only the quantity itself and its metadata types can be produced here. Any other
            // target type throws InvalidCastException.
            if(conversionType == typeof(MolarGasContent))
                return this;
            else if(conversionType == typeof(MolarGasContentUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return MolarGasContent.QuantityType;
            else if(conversionType == typeof(UnitsNet.QuantityInfo))
                return MolarGasContent.Info;
            else if(conversionType == typeof(BaseDimensions))
                return MolarGasContent.BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(MolarGasContent)} to {conversionType} is not supported.");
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
