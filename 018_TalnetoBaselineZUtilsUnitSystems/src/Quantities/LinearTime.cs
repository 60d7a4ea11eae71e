namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities {
    using System;
    using System.Globalization;
    using System.Linq;
    using Talneto.BaselineZ.Utils.UnitSystems.Units;
    using JetBrains.Annotations;
    using UnitsNet;
    using UnitsNet.InternalHelpers;
    using UnitsNet.Units;
    
    /// <summary>
    ///    LinearTime: the temporal distance between events
    /// </summary>
    public struct LinearTime : IQuantity<LinearTimeUnit>, IEquatable<LinearTime>, IComparable, IComparable<LinearTime>, IConvertible, IFormattable {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        ///    The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;
    
        /// <summary>
        ///    The unit this quantity was constructed with, or <code>null</code> if default constructor was used.
        /// </summary>
        private readonly LinearTimeUnit? _unit;
    
        /// <summary>
        /// The assignment order matters: BaseUnit is set first because MaxValue, MinValue and Zero
        /// are built with it, and Zero and BaseDimensions must exist before Info, which takes both
        /// as arguments.
        /// </summary>
        static LinearTime() {
            BaseUnit = LinearTimeUnit.Second;
            MaxValue = new LinearTime(double.MaxValue, BaseUnit);
            MinValue = new LinearTime(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // Undefined is excluded because the constructor rejects it, so this array lists only
            // the units a LinearTime can actually hold.
            Units = Enum.GetValues(typeof(LinearTimeUnit)).Cast<LinearTimeUnit>().Except(new LinearTimeUnit[]{ LinearTimeUnit.Undefined}).ToArray();
            Zero = new LinearTime(0, BaseUnit);
            // The third argument is the time exponent in UnitsNet's dimension order, so this
            // quantity has dimension T¹ and no other base dimension.
            BaseDimensions = new BaseDimensions(0, 0, 1, 0, 0, 0, 0);
            // Both units are registered with BaseUnits.Undefined, and GetUnitInfosFor in the
            // UnitSystem overloads searches this list.
            Info = new QuantityInfo<LinearTimeUnit>("LinearTime", new UnitInfo<LinearTimeUnit>[] { new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<LinearTimeUnit>(LinearTimeUnit.Day, BaseUnits.Undefined), new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<LinearTimeUnit>(LinearTimeUnit.Second, BaseUnits.Undefined), }, BaseUnit, Zero, BaseDimensions);
        }
    
        /// <summary>
        ///     Creates an instance representing Time.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If the unit is undefined.</exception>
        public LinearTime(double value, LinearTimeUnit unit) {
            // Undefined is rejected here, but default(LinearTime) never runs a constructor: its
            // _unit stays null and Unit then reports Second.
            if(unit == LinearTimeUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));
    
            // Guard.EnsureValidNumber rejects NaN and infinity, so every constructed instance
            // holds a finite value. Arithmetic that overflows or divides by zero therefore throws
            // at this line and never produces an infinite quantity.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }
    
        /// <summary>
        ///     Creates an instance representing Time.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentNullException">If the unitSystem is null. </exception>
        /// <exception cref="ArgumentException">If no unit was found for the given <see cref="UnitSystem"/>.</exception>
        public LinearTime(double value, UnitSystem unitSystem) {
            // The null check must come before the lookup, because the lookup dereferences
            // unitSystem.BaseUnits.
            if(unitSystem == null) {
                throw new ArgumentNullException(nameof(unitSystem));
            }
            // Only the first matching unit is used. If several units match, the order in Info
            // decides which one is picked.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, nameof(value));
            // The value is validated before the unit lookup, so a NaN value fails with a value
            // error even when the unit system is also unusable.
            _unit = units?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        ///     Information about the quantity type, such as unit values and names.
        /// </summary>
        public static QuantityInfo<LinearTimeUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of LinearTime, which is Second.
        /// </summary>
        public static LinearTimeUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of LinearTime.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static LinearTime MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of LinearTime.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static LinearTime MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the LinearTime quantity.
        /// </summary>
        public static LinearTimeUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0.
        /// </summary>
        public static LinearTime Zero { get; }
    
        /// <summary>
        ///     Gets a <see cref="double"/> value representing this instance.
        /// </summary>
        public double Value => _value;
    
        /// <summary>
        ///     Gets the default unit of this instance.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     Gets the default unit of this type or the unit with which this instance was constructed with.
        /// </summary>
        public LinearTimeUnit Unit => _unit ?? BaseUnit;
    
        /// <summary>
        ///     Gets the quantity information of this instance.
        /// </summary>
        /// <remarks>
        /// This is a convenience property for the static property <see cref="Info" /> if you can't make a static reference to the quantity type.
        /// </remarks>
        public QuantityInfo<LinearTimeUnit> QuantityInfo => Info;

        /// <summary>
        /// This explicit implementation exposes the same static Info through the non-generic
        /// interface.
        /// </summary>
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     Gets the quantity type of the current instance, e.g. <see cref="QuantityType.Mass" />. Will return a value if
        ///     dimension is <see cref="BaseDimensions.Dimensionless" /> or <see cref="QuantityType.Undefined" /> if it is not
        ///     recognized.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        /// <summary>
        ///     Get LinearTime in Days.
        /// </summary>
        public double Days => As(LinearTimeUnit.Day);

        /// <summary>
        ///     Get LinearTime in Seconds.
        /// </summary>
        public double Seconds => As(LinearTimeUnit.Second);
    
        /// <summary>
        ///     Creates an instance representing Time.
        /// </summary>
        /// <param name="days">
        ///     The value to construct this quantity with.
        /// </param>
        public static LinearTime FromDays(QuantityValue days) => new LinearTime((double)days, LinearTimeUnit.Day);
    
        /// <summary>
        ///     Creates an instance representing Time.
        /// </summary>
        /// <param name="seconds">
        ///     The value to construct this quantity with.
        /// </param>
        public static LinearTime FromSeconds(QuantityValue seconds) => new LinearTime((double)seconds, LinearTimeUnit.Second);

        /// <summary>
        ///     Creates an instance representing Time.
        /// </summary>
        /// <param name="value">
        ///     The numeric value to construct this quantity with.
        /// </param>
        /// <param name="fromUnit">
        ///     The unit representation to construct this quantity with.
        /// </param>
        public static LinearTime From(QuantityValue value, LinearTimeUnit fromUnit) => new LinearTime((double)value, fromUnit);
    
        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" and from the current culture.
        ///     Example: "5.5 m" or "1ft 2in"
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">Expected string to have one or two pairs of quantity and unit in the format
        /// "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" or "1ft 2in"</exception>
        /// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.
        /// Example: Volume.ParseUnit("ac") will throw, as it represents <see cref="VolumeUnit.UsAcreFoot" /> and
        /// <see cref="VolumeUnit.UkAcreFoot" />.</exception>
        /// <exception cref="UnitsNetException">If anything else goes wrong, typically due to a bug or unhandled case. We wrap exceptions
        /// to provide more information to the user. Defensive programming and unit tests should minimize this happening. You can always
        /// create a new issue at https://github.com/angularsen/UnitsNet/issues with a repro sample so we can fix it. For ordinary
        /// exceptions like <see cref="FormatException" /> and <see cref="ArgumentException" />, we let that through as we
        /// can't deal with those if made aware of them.</exception>
        public static LinearTime Parse(string str) => Parse(str, null);

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        ///     Example: "5.5 m" or "1ft 2in"
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">Expected string to have one or two pairs of quantity and unit in the format
        /// "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" or "1ft 2in"</exception>
        /// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.
        /// Example: Volume.ParseUnit("ac") will throw, as it represents <see cref="VolumeUnit.UsAcreFoot" /> and
        /// <see cref="VolumeUnit.UkAcreFoot" />.</exception>
        /// <exception cref="UnitsNetException">If anything else goes wrong, typically due to a bug or unhandled case. We wrap exceptions
        /// to provide more information to the user. Defensive programming and unit tests should minimize this happening. You can always
        /// create a new issue at https://github.com/angularsen/UnitsNet/issues with a repro sample so we can fix it. For ordinary
        /// exceptions like <see cref="FormatException" /> and <see cref="ArgumentException" />, we let that through as we
        /// can't deal with those if made aware of them.</exception>
        public static LinearTime Parse(string str, IFormatProvider provider) => QuantityParser.Default.Parse<LinearTime, LinearTimeUnit>(str, provider, From);
    
        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        ///     Example: "5.5 m" or "1ft 2in"
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, out LinearTime result) => TryParse(str, null, out result);
    
        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        ///     Example: "5.5 m" or "1ft 2in"
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, IFormatProvider provider, out LinearTime result) => QuantityParser.Default.TryParse<LinearTime, LinearTimeUnit>(str, provider, From, out result);
    
        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.
        /// Example: Volume.ParseUnit("ac") will throw, as it represents <see cref="VolumeUnit.UsAcreFoot" /> and
        /// <see cref="VolumeUnit.UkAcreFoot" />.</exception>
        /// <exception cref="UnitsNetException">If anything else goes wrong, typically due to a bug or unhandled case. We wrap exceptions
        /// to provide more information to the user. Defensive programming and unit tests should minimize this happening. You can always
        /// create a new issue at https://github.com/angularsen/UnitsNet/issues with a repro sample so we can fix it. For ordinary
        /// exceptions like <see cref="FormatException" /> and <see cref="ArgumentException" />, we let that through as we
        /// can't deal with those if made aware of them.</exception>
        public static LinearTimeUnit ParseUnit(string str) => ParseUnit(str, null);

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.
        /// Example: Volume.ParseUnit("ac") will throw, as it represents <see cref="VolumeUnit.UsAcreFoot" /> and
        /// <see cref="VolumeUnit.UkAcreFoot" />.</exception>
        /// <exception cref="UnitsNetException">If anything else goes wrong, typically due to a bug or unhandled case. We wrap exceptions
        /// to provide more information to the user. Defensive programming and unit tests should minimize this happening. You can always
        /// create a new issue at https://github.com/angularsen/UnitsNet/issues with a repro sample so we can fix it. For ordinary
        /// exceptions like <see cref="FormatException" /> and <see cref="ArgumentException" />, we let that through as we
        /// can't deal with those if made aware of them.</exception>
        public static LinearTimeUnit ParseUnit(string str, IFormatProvider provider) => UnitParser.Default.Parse<LinearTimeUnit>(str, provider);
    
        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <exception cref="ArgumentNullException">The value of 'unit' cannot be null.</exception>
        /// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.
        /// Example: Volume.ParseUnit("ac") will throw, as it represents <see cref="VolumeUnit.UsAcreFoot" /> and
        /// <see cref="VolumeUnit.UkAcreFoot" />.</exception>
        /// <exception cref="UnitsNetException">If anything else goes wrong, typically due to a bug or unhandled case. We wrap exceptions
        /// to provide more information to the user. Defensive programming and unit tests should minimize this happening. You can always
        /// create a new issue at https://github.com/angularsen/UnitsNet/issues with a repro sample so we can fix it. For ordinary
        /// exceptions like <see cref="FormatException" /> and <see cref="ArgumentException" />, we let that through as we
        /// can't deal with those if made aware of them.</exception>
        public static bool TryParseUnit(string str, out LinearTimeUnit unit) => TryParseUnit(str, null, out unit);

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <exception cref="ArgumentNullException">The value of 'unit' cannot be null.</exception>
        /// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.
        /// Example: Volume.ParseUnit("ac") will throw, as it represents <see cref="VolumeUnit.UsAcreFoot" /> and
        /// <see cref="VolumeUnit.UkAcreFoot" />.</exception>
        /// <exception cref="UnitsNetException">If anything else goes wrong, typically due to a bug or unhandled case. We wrap exceptions
        /// to provide more information to the user. Defensive programming and unit tests should minimize this happening. You can always
        /// create a new issue at https://github.com/angularsen/UnitsNet/issues with a repro sample so we can fix it. For ordinary
        /// exceptions like <see cref="FormatException" /> and <see cref="ArgumentException" />, we let that through as we
        /// can't deal with those if made aware of them.</exception>
        public static bool TryParseUnit(string str, IFormatProvider provider, out LinearTimeUnit unit) => UnitParser.Default.TryParse<LinearTimeUnit>(str, provider, out unit);

    
        /// <summary>
        ///     Negate the value.
        /// </summary>
        public static LinearTime operator -(LinearTime right) {
            // Negation keeps the original unit. For example, -(2 days) gives -2 days, not -172800
            // s.
            return new LinearTime(-right.Value, right.Unit);
        }
    
        /// <summary>
        ///     Get <see cref="LinearTime" /> by adding two <see cref="LinearTime" />, which must be of the same type.
        ///     If units differ, the value will be in units of the left-hand operand.
        /// </summary>
        /// <exception cref="OverflowException">
        ///     If the resulting value is not representable in
        ///     <see cref="LinearTime.Unit" />.
        /// </exception>
        public static LinearTime operator +(LinearTime left, LinearTime right) {
            // The right operand is converted into the left operand's unit, and the result keeps
            // that unit. For example, 1 day + 43200 s = 1 + 0.5 = 1.5 days. Swapping the operands
            // gives 129600 s.
            return new LinearTime(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }
    
        /// <summary>
        ///     Get <see cref="LinearTime" /> by subtracting two <see cref="LinearTime" />, which must be of the same type.
        ///     If units differ, the value will be in units of the left-hand operand.
        /// </summary>
        /// <exception cref="OverflowException">
        ///     If the resulting value is not representable in
        ///     <see cref="LinearTime.Unit" />.
        /// </exception>
        public static LinearTime operator -(LinearTime left, LinearTime right) {
            // The same rule applies here: 1 day - 43200 s = 0.5 day, while 43200 s - 1 day =
            // -43200 s.
            return new LinearTime(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }
    
        /// <summary>
        ///     Get <see cref="LinearTime" /> by multiplying value with a scalar.
        /// </summary>
        /// <exception cref="OverflowException">
        ///     If the resulting value is not representable in
        ///     <see cref="LinearTime.Unit" />.
        /// </exception>
        public static LinearTime operator *(double left, LinearTime right) {
            // The result keeps the quantity's unit. An overflow to infinity is rejected by the
            // constructor guard.
            return new LinearTime(left * right.Value, right.Unit);
        }
    
        /// <summary>
        ///     Get <see cref="LinearTime" /> by multiplying value with a scalar.
        /// </summary>
        /// <exception cref="OverflowException">
        ///     If the resulting value is not representable in
        ///     <see cref="LinearTime.Unit" />.
        /// </exception>
        public static LinearTime operator *(LinearTime left, double right) {
            // This is the same as the scalar-first overload, so 2 days * 3 = 6 days.
            return new LinearTime(left.Value * right, left.Unit);
        }
    
        /// <summary>
        ///     Get <see cref="LinearTime" /> by dividing value by a scalar.
        /// </summary>
        /// <exception cref="OverflowException">
        ///     If the resulting value is not representable in
        ///     <see cref="LinearTime.Unit" />.
        /// </exception>
        public static LinearTime operator /(LinearTime left, double right) {
            // Dividing by 0 gives infinity, or NaN for 0/0. The constructor guard then throws
            // instead of returning such a value.
            return new LinearTime(left.Value / right, left.Unit);
        }
    
        /// <summary>
        ///     Get ratio value from dividing <see cref="LinearTime" /> by <see cref="LinearTime" />, which must be of the same type.
        ///     If units differ, the value will be in units of the left-hand operand.
        /// </summary>
        /// <exception cref="OverflowException">
        ///     If the resulting value is not representable in
        ///     <see cref="LinearTime.Unit" />.
        /// </exception>
        public static double operator /(LinearTime left, LinearTime right) {
            // Both sides are converted to seconds so the units cancel. For example, 1 day / 3600 s
            // = 86400 / 3600 = 24. This result does not pass through the constructor, so a zero
            // divisor yields infinity or NaN as ordinary double division does.
            return left.Seconds / right.Seconds;
        }
    
        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(LinearTime left, LinearTime right) {
            // All ordering operators convert the right operand into the left operand's unit before
            // comparing the raw doubles.
            return left.Value <= right.GetValueAs(left.Unit);
        }
    
        /// <summary>Returns true if greater or equal to.</summary>
        public static bool operator >=(LinearTime left, LinearTime right) {
            return left.Value >= right.GetValueAs(left.Unit);
        }
    
        /// <summary>Returns true if less than.</summary>
        public static bool operator <(LinearTime left, LinearTime right) {
            return left.Value < right.GetValueAs(left.Unit);
        }
    
        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(LinearTime left, LinearTime right) {
            return left.Value > right.GetValueAs(left.Unit);
        }
    
        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(LinearTime left, LinearTime right) {
            return left.Equals(right);
        }
    
        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(LinearTime left, LinearTime right) {
            return !(left == right);
        }
    
        /// <summary>
        ///     Compare <see cref="LinearTime" /> with another <see cref="LinearTime" /> by comparing their base values.
        ///     If the compared object is not of type <see cref="LinearTime" />, it will throw <see cref="ArgumentException" />.
        ///     If the compared quantity is of different unit type, it will throw <see cref="ArgumentException" />.
        /// </summary>
        public int CompareTo(object obj) {
            // A null argument throws here instead of sorting first, as many IComparable
            // implementations do.
            if(obj == null) throw new ArgumentNullException(nameof(obj));
            // Any object that is not a LinearTime, including a boxed value of another quantity, is
            // rejected instead of being compared.
            if(!(obj is LinearTime objLinearTime)) throw new ArgumentException("Expected type LinearTime.", nameof(obj));
            return CompareTo(objLinearTime);
        }
    
        /// <summary>
        ///     Compare <see cref="LinearTime" /> with another <see cref="LinearTime" /> by comparing their base values.
        /// </summary>
        public int CompareTo(LinearTime other) {
            // The other value is expressed in this instance's unit. For example, comparing 1 day
            // with 90000 s compares 1 with 90000/86400 ≈ 1.0417 and returns -1.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }
    
        /// <summary>
        ///     Whether the value of this instance is equal to the value of the specified object.
        /// </summary>
        /// <param name="obj">The object to compare this instance to.</param>
        public override bool Equals(object obj) {
            // A null object is never equal, and the pattern match below also rejects any other
            // type.
            if(ReferenceEquals(null, obj))
                return false;
            return obj is LinearTime objLinearTime && Equals(objLinearTime);
        }
    
        /// <summary>
        ///     Whether the value of this instance is equal to the value of the other instance, given a specified tolerance.
        /// </summary>
        /// <param name="other">The other instance to compare to.</param>
        /// <param name="tolerance">The tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">Comparison type which decides how the equality will be computed</param>
        /// <exception cref="ArgumentOutOfRangeException">If tolerance is less than 0.</exception>
        public bool Equals(LinearTime other, double tolerance, ComparisonType comparisonType) {
            // A negative tolerance is rejected up front, because no pair of values could be equal
            // under it.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance),
                    "Tolerance must be greater than or equal to 0.");
    
            // Both values are brought to this instance's unit before the tolerance is applied. A
            // relative tolerance is therefore measured against this instance's value, and an
            // absolute tolerance is read in this instance's unit.
            double thisValue = (double)this.Value;
            // For example, comparing 1 day with 86400 s gives 1 against 86400/86400 = 1.
            double otherValueInThisUnits = other.As(this.Unit);
    
            return Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <summary>
        ///     Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        public bool Equals(LinearTime other) {
            // This is an exact double comparison after converting both values to the base unit.
            // Conversion rounding can make two quantities that describe the same span compare
            // unequal; the tolerance overload exists for that case.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        public override int GetHashCode() {
            // The hash combines the quantity name and the value converted to the base unit, so
            // equal quantities held in different units hash alike.
            return new { QuantityType = Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #region Conversion Methods
    
        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(LinearTimeUnit unit) {
            // When the units match, the stored value is returned without the multiply-and-divide
            // round trip through seconds, so no rounding is introduced.
            if (Unit == unit)
                return Convert.ToDouble(Value);
    
            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Convert to the <see cref="UnitSystem" /> given.
        /// </summary>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">If the unitSystem is null.</exception>
        /// <exception cref="ArgumentException">If no units were found for the given <see cref="UnitSystem"/>.</exception>
        public double As(UnitSystem unitSystem) {
            // The null check must come before the lookup, because the lookup dereferences
            // unitSystem.BaseUnits.
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
    
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            // The throw expression runs only when no unit info matched the unit system's base
            // units.
            return As(units?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)));
        }

        /// <summary>
        ///     Converts this LinearTime to another LinearTime with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A LinearTime with the specified unit.</returns>
        public LinearTime ToUnit(LinearTimeUnit unit) {
            // The value is converted first and then validated again by the constructor, so a
            // conversion that overflowed to infinity throws here.
            var convertedValue = GetValueAs(unit);
            return new LinearTime(convertedValue, unit);
        }

        /// <summary>
        ///     Convert to the specified <see cref="Enum" /> unit representation.
        /// </summary>
        /// <exception cref="ArgumentException">If the <see cref="unit"/> given is not of type <see cref="LinearTimeUnit"/>.</exception>
        double IQuantity.As(Enum unit) {
            // Only LinearTimeUnit is accepted. Any other enum type throws instead of being cast by
            // its numeric value.
            if(!(unit is LinearTimeUnit unitAsLinearTimeUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(LinearTimeUnit)} is supported.", nameof(unit));
    
            return As(unitAsLinearTimeUnit);
        }
    
        /// <summary>
        ///     Converts this LinearTime to another LinearTime with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <exception cref="ArgumentException">If the <see cref="unit"/> given is not of type <see cref="LinearTimeUnit"/>.</exception>
        IQuantity IQuantity.ToUnit(Enum unit) {
            // This is the same type check as the non-generic As, applied before converting.
            if(!(unit is LinearTimeUnit unitAsLinearTimeUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(LinearTimeUnit)} is supported.", nameof(unit));
    
            return (IQuantity)ToUnit(unitAsLinearTimeUnit);
        }
    
        /// <summary>
        ///     Converts this LinearTime to another LinearTime with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A LinearTime with the specified unit.</returns>
        public LinearTime ToUnit(UnitSystem unitSystem) {
            // The null check must come before the lookup, because the lookup dereferences
            // unitSystem.BaseUnits.
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
    
            // The first matching unit wins, as in the UnitSystem constructor.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return ToUnit(units?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)));
        }
    
        /// <summary>
        ///     Converts this LinearTime to another LinearTime with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A LinearTime with the specified unit.</returns>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => (IQuantity) ToUnit(unitSystem);
    
        /// <summary>
        ///     Converts this LinearTime to another LinearTime with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A LinearTime with the specified unit.</returns>
        IQuantity<LinearTimeUnit> IQuantity<LinearTimeUnit>.ToUnit(LinearTimeUnit unit) => (IQuantity<LinearTimeUnit>) ToUnit(unit);

        /// <summary>
        ///     Converts this LinearTime to another LinearTime with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A LinearTime with the specified unit.</returns>
        IQuantity<LinearTimeUnit> IQuantity<LinearTimeUnit>.ToUnit(UnitSystem unitSystem) => (IQuantity<LinearTimeUnit>) ToUnit(unitSystem);

        /// <summary>
        /// Second is the base unit, so every conversion passes through seconds. This method is the
        /// first half of that trip.
        /// </summary>
        double GetValueInBaseUnit()
        {
            // Unit, not _unit, is switched on here, so a default instance is treated as seconds.
            switch(Unit)
            {
                // One day is 24 × 60 × 60 = 86400 s, computed in int without overflow. For
                // example, 2 days gives 172800 s and 0.5 day gives 43200 s.
                case LinearTimeUnit.Day: return _value*(24*60*60);
                case LinearTimeUnit.Second: return _value;
                default:
                    // This branch is reached only by an enum value outside Day and Second, such as
                    // a value cast from an integer.
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// The result always carries Second, whatever unit this instance holds. For example, 1.5
        /// days becomes 129600 s.
        /// </summary>
        internal LinearTime ToBaseUnit()
        {
            double baseUnitValue = GetValueInBaseUnit();
            return new LinearTime(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// This is the second half of the conversion: the value goes to seconds first, then to the
        /// target unit.
        /// </summary>
        double GetValueAs(LinearTimeUnit unit)
        {
            // With equal units the stored value is returned as is, which avoids rounding from
            // converting and converting back.
            if(Unit == unit)
                return _value;

            double baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                // The value is divided by the same 86400 used when converting to seconds. For
                // example, 172800 s gives 2 days and 3600 s gives about 0.041667 day.
                case LinearTimeUnit.Day: return baseUnitValue/(24*60*60);
                case LinearTimeUnit.Second: return baseUnitValue;
                default:
                    // The message names both the source and the target unit, although only the
                    // target can be unknown at this point.
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region Parsing

        /// <summary>
        /// A null provider is passed on, so the abbreviation cache chooses the culture.
        /// </summary>
        public static string GetAbbreviation(LinearTimeUnit unit) {
            return GetAbbreviation(unit, null);
        }

        public static string GetAbbreviation(LinearTimeUnit unit, [CanBeNull] IFormatProvider provider) {
            // The result comes from UnitAbbreviationsCache.Default, so abbreviations registered
            // there at run time change what is returned.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }
        #endregion

        #region ToString Methods
    
        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString() {
            // "g" is the general format. It goes through ToString(string), which uses the current
            // UI culture, not the current culture.
            return ToString("g");
        }
    
        public string ToString(IFormatProvider provider) {
            // This uses the same "g" format as ToString(), but with the caller's provider.
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using two significant digits after radix.
        /// </summary>
        /// <param name="provider">
        ///     The format to use when parsing the value and unit abbreviation.
        /// </param>
        /// <param name="significantDigitsAfterRadix">
        ///     The number of significant digits after the radix point.
        /// </param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix) {
            // The value is formatted in its own unit, not in seconds.
            var value = Convert.ToDouble(Value);
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit with given format provider, number of significant digits after radix
        ///     and using given format, e.g. "0.##" or "#.##e+00"
        /// </summary>
        /// <param name="provider">
        ///     The format to use when parsing the value and unit abbreviation.
        /// </param>
        /// <param name="format">
        ///     The format to use for the numeric value and format args.
        /// </param>
        /// <param name="args">
        ///     Arguments for string format. Value and unit are implictly included as arguments 0 and 1.
        /// </param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args) {
            if(format == null) throw new ArgumentNullException(nameof(format));
            if(args == null) throw new ArgumentNullException(nameof(args));
    
            // A null provider falls back to the current UI culture, which matches the other
            // ToString overloads but not the parse methods.
            provider = provider ?? CultureInfo.CurrentUICulture;
            var value = Convert.ToDouble(Value);
            // The value and unit become format arguments 0 and 1, ahead of the caller's args.
            var formatArgs = UnitFormatter.GetFormatArgs(this.Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current <see cref="UnitsNet.UnitAbbreviationsCache" /> culture.
        /// </summary>
        /// <param name="format">
        ///     The format to use for the numeric value and format args.
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString([CanBeNull] string format) {
            // This uses the current UI culture, while Parse uses the current culture when the
            // provider is null. Text can therefore format and parse under different cultures.
            return ToString(format, CultureInfo.CurrentUICulture);
        }
        
        /// <summary>
        ///     Get string representation of value and unit with given format provider, number of significant digits after radix
        ///     and using given format, e.g. "0.##" or "#.##e+00"
        /// </summary>
        /// <param name="format">
        ///     The format to use for the numeric value and format args.
        /// </param>
        /// <param name="provider">
        ///     The format to use when parsing the value and unit abbreviation.
        /// </param>
        public string ToString([CanBeNull] string format, IFormatProvider provider) {
            // QuantityFormatter interprets the format string, for example "g" or "s2".
            return QuantityFormatter.Format(this, format, provider);
        }
        #endregion

        #region IConvertible Methods

        /// <summary>
        /// Object is reported so that general converters do not treat this struct as a plain
        /// number.
        /// </summary>
        TypeCode IConvertible.GetTypeCode() {
            return TypeCode.Object;
        }
    
        /// <summary>
        /// There is no meaningful boolean for a duration, so this conversion always throws.
        /// </summary>
        bool IConvertible.ToBoolean(IFormatProvider provider) {
            throw new InvalidCastException($"Converting {typeof(LinearTime)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider) {
            // All numeric conversions use the stored value in its own unit, not seconds. For
            // example, 2 days converts to 2, not 172800. Convert.ToByte rounds to the nearest
            // integer (halves to even) and throws OverflowException outside 0..255.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider) {
            // There is no meaningful char for a duration, so this conversion always throws.
            throw new InvalidCastException($"Converting {typeof(LinearTime)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider) {
            // There is no meaningful DateTime for a duration, so this conversion always throws.
            throw new InvalidCastException($"Converting {typeof(LinearTime)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider) {
            // Convert.ToDecimal throws OverflowException when the value is beyond the decimal
            // range.
            return Convert.ToDecimal(_value);
        }

        double IConvertible.ToDouble(IFormatProvider provider) {
            // This returns the raw stored value. Use As or Seconds for a value in a known unit.
            return Convert.ToDouble(_value);
        }

        short IConvertible.ToInt16(IFormatProvider provider) {
            // Rounding goes to the nearest integer with halves to even, so 2.5 gives 2. Values
            // outside the Int16 range throw OverflowException.
            return Convert.ToInt16(_value);
        }

        int IConvertible.ToInt32(IFormatProvider provider) {
            // This follows the same rounding and overflow rule as the other integer conversions,
            // for example 3.5 gives 4.
            return Convert.ToInt32(_value);
        }

        long IConvertible.ToInt64(IFormatProvider provider) {
            // This follows the same rounding and overflow rule as the other integer conversions.
            return Convert.ToInt64(_value);
        }

        sbyte IConvertible.ToSByte(IFormatProvider provider) {
            // Values outside -128..127 throw OverflowException after rounding.
            return Convert.ToSByte(_value);
        }

        float IConvertible.ToSingle(IFormatProvider provider) {
            // Values beyond the float range become infinity instead of throwing.
            return Convert.ToSingle(_value);
        }

        string IConvertible.ToString(IFormatProvider provider) {
            // This formats with the "g" format and the given provider, the same as
            // ToString(IFormatProvider).
            return ToString("g", provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider) {
            // Only these metadata types are supported. Numeric targets go through the specific To*
            // methods, not through this method.
            if (conversionType == typeof(LinearTime)) {
                return this;
            } else if (conversionType == typeof(LinearTimeUnit)) {
                // This returns the effective unit, so a default instance yields Second.
                return Unit;
            } else if (conversionType == typeof(QuantityType)) {
                // This is always QuantityType.Undefined, as set in the static constructor.
                return LinearTime.QuantityType;
            } else if (conversionType == typeof(QuantityInfo)) {
                return LinearTime.Info;
            } else if (conversionType == typeof(BaseDimensions)) {
                return BaseDimensions;
            } else {
                // Every other target type, including string and the numeric types, throws here.
                throw new InvalidCastException($"Converting {typeof(LinearTime)} to {conversionType} is not supported.");
            }
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider) {
            // Negative values throw OverflowException, as in all the unsigned conversions.
            return Convert.ToUInt16(_value);
        }

        uint IConvertible.ToUInt32(IFormatProvider provider) {
            // Rounding goes to the nearest integer with halves to even, and values outside the
            // UInt32 range throw.
            return Convert.ToUInt32(_value);
        }

        ulong IConvertible.ToUInt64(IFormatProvider provider) {
            // Rounding goes to the nearest integer with halves to even, and values outside the
            // UInt64 range throw.
            return Convert.ToUInt64(_value);
        }
        #endregion
    }
}
