namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities {
    using System;
    using System.Globalization;
    using System.Linq;
    using UnitsNet;
    using UnitsNet.InternalHelpers;
    using Talneto.BaselineZ.Utils.UnitSystems.Units;

    // Disable build warning CS1591 to disable warning for missing XML comments for public members
#pragma warning disable 1591

    /// <summary>
    ///     The TectonicStrain
    /// </summary>
    public struct TectonicStrain : IQuantity<Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit>, IQuantity, IFormattable, IEquatable<TectonicStrain>, IComparable, IComparable<TectonicStrain>, IConvertible
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        /// The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        /// The unit this quantity was constructed with.
        /// </summary>
        private readonly Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit? _unit;

        /// <summary>
        /// The order of these assignments matters. BaseUnit has to be set before MaxValue, MinValue
        /// and Zero are built from it, and Zero and BaseDimensions have to be set before they are
        /// passed into Info. The static constructor runs only once per type.
        /// </summary>
        static TectonicStrain()
        {
            BaseUnit = Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.One;
            MaxValue = new TectonicStrain(double.MaxValue, BaseUnit);
            MinValue = new TectonicStrain(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // Undefined is removed from Units because the constructor rejects it. Any other enum
            // member ends up listed here, whether or not the conversion switches handle it.
            Units = Enum.GetValues(typeof(Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit)).Cast<Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit>().Except(new Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit[]{ Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.Undefined }).ToArray();
            Zero = new TectonicStrain(0, BaseUnit);
            BaseDimensions = BaseDimensions.Dimensionless;
            // Every unit is registered with BaseUnits.Undefined. So, depending on how
            // GetUnitInfosFor matches a unit system against these entries, the unit-system
            // constructor, As and ToUnit may find nothing and throw ArgumentException.
            Info = new QuantityInfo<TectonicStrainUnit>("TectonicStrain",
                new UnitInfo<TectonicStrainUnit>[]
                {
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<TectonicStrainUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.MeterPerMeter, BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<TectonicStrainUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.Micro, BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<TectonicStrainUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.MicrometerPerMeter, BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<TectonicStrainUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.Milli, BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<TectonicStrainUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.MillimeterPerMeter, BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<TectonicStrainUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.Nano, BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<TectonicStrainUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.NanometerPerMeter, BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<TectonicStrainUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.One, BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<TectonicStrainUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.Percent, BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
                
        }

        /// <summary>
        ///     Creates the quantity with a value and the unit the value is measured in.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public TectonicStrain(double value, Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit unit)
        {
            // Undefined is rejected here so that every constructed value carries a unit the
            // conversion switches know. A default(TectonicStrain) skips this constructor and has a
            // null _unit, which Unit reports as BaseUnit.
            if(unit == Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // Guard rejects NaN and infinity, so every arithmetic operator that builds its result
            // through this constructor throws instead of storing a non-finite value. That includes
            // division by zero and overflow.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates the quantity with a value in the first unit that matches the given unit system.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentNullException">If unitSystem is null.</exception>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public TectonicStrain(double value, UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));
            
            // FirstOrDefault takes the first matching unit in Info's order, and a null result
            // becomes an ArgumentException on the next line.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            // The value is checked before the unit, so a NaN value reports the value error even
            // when the unit system also has no matching unit.
            _unit = units?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

    #region Static Properties

        public static QuantityInfo<TectonicStrainUnit> Info { get; }

        /// <summary>
        ///     The <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit"/> representing the <see cref="BaseUnit"/> of TectonicStrain.
        /// </summary>
        public static Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit BaseUnit { get; }

        /// <summary>
        /// Dimensional analysis symbols for each <see cref="TectonicStrain"/> are populated once. 
        /// This helps in skipping the symbol creation steps everytime this quantity type is constructed.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }
        
        /// <summary>
        ///     Represents the largest possible value of TectonicStrain
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static TectonicStrain MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of TectonicStrain
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static TectonicStrain MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the TectonicStrain quantity.
        /// </summary>
        public static TectonicStrainUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit One.
        /// </summary>
        public static TectonicStrain Zero { get; }

        #endregion

    #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        /// <inheritdoc />
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit representation this quantity was constructed with.
        /// </summary>
        public Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit Unit => _unit ?? BaseUnit;

        /// <inheritdoc />
        public QuantityInfo<TectonicStrainUnit> QuantityInfo => Info;

        /// <inheritdoc />
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <inheritdoc />
        public QuantityType Type => QuantityType.Undefined;

        /// <inheritdoc />
        public BaseDimensions Dimensions => BaseDimensions;

        /// <summary>
        ///     Get TectonicStrain in MetersPerMeter.
        /// </summary>
        public double MetersPerMeter => As(Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.MeterPerMeter);

        /// <summary>
        ///     Get TectonicStrain in Micros.
        /// </summary>
        public double Micros => As(Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.Micro);

        /// <summary>
        ///     Get TectonicStrain in MicrometersPerMeter.
        /// </summary>
        public double MicrometersPerMeter => As(Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.MicrometerPerMeter);

        /// <summary>
        ///     Get TectonicStrain in Millis.
        /// </summary>
        public double Millis => As(Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.Milli);

        /// <summary>
        ///     Get TectonicStrain in MillimetersPerMeter.
        /// </summary>
        public double MillimetersPerMeter => As(Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.MillimeterPerMeter);

        /// <summary>
        ///     Get TectonicStrain in Nanos.
        /// </summary>
        public double Nanos => As(Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.Nano);

        /// <summary>
        ///     Get TectonicStrain in NanometersPerMeter.
        /// </summary>
        public double NanometersPerMeter => As(Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.NanometerPerMeter);

        /// <summary>
        ///     Get TectonicStrain in Ones.
        /// </summary>
        public double Ones => As(Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.One);

        /// <summary>
        ///     Get TectonicStrain in Percents.
        /// </summary>
        public double Percents => As(Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.Percent);

        #endregion

    #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit unit) => GetAbbreviation(unit, null);

        /// <summary>
        /// Gets the abbreviation for a given unit, formatted for the current or a specific culture.
        /// </summary>
        /// <param name="unit">The unit to get the abbreviation for.</param>
        /// <param name="provider">The format to use. Defaults to <see cref="UnitAbbreviationsCache.Default"/> if null.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit unit, IFormatProvider provider)  => UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        
        /// <summary>
        ///     Creates a <see cref="TectonicStrain"/> from a <see cref="QuantityValue"/> in <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.MeterPerMeter"/>.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static TectonicStrain FromMetersPerMeter(QuantityValue meterspermeter)
        {
			// All the From methods share this pattern: cast to double, then construct, so the
			// constructor's NaN and infinity check applies to each of them.
			double value = (double) meterspermeter;
            return new TectonicStrain(value, Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.MeterPerMeter);
        }
        /// <summary>
        ///     Creates a <see cref="TectonicStrain"/> from a <see cref="QuantityValue"/> in <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.Micro"/>.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static TectonicStrain FromMicros(QuantityValue micros)
        {
			double value = (double) micros;
            return new TectonicStrain(value, Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.Micro);
        }
        /// <summary>
        ///     Creates a <see cref="TectonicStrain"/> from a <see cref="QuantityValue"/> in <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.MicrometerPerMeter"/>.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static TectonicStrain FromMicrometersPerMeter(QuantityValue micrometerspermeter)
        {
			double value = (double) micrometerspermeter;
            return new TectonicStrain(value, Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.MicrometerPerMeter);
        }
        /// <summary>
        ///     Creates a <see cref="TectonicStrain"/> from a <see cref="QuantityValue"/> in <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.Milli"/>.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static TectonicStrain FromMillis(QuantityValue millis)
        {
			double value = (double) millis;
            return new TectonicStrain(value, Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.Milli);
        }
        /// <summary>
        ///     Creates a <see cref="TectonicStrain"/> from a <see cref="QuantityValue"/> in <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.MillimeterPerMeter"/>.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static TectonicStrain FromMillimetersPerMeter(QuantityValue millimeterspermeter)
        {
			double value = (double) millimeterspermeter;
            return new TectonicStrain(value, Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.MillimeterPerMeter);
        }
        /// <summary>
        ///     Creates a <see cref="TectonicStrain"/> from a <see cref="QuantityValue"/> in <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.Nano"/>.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static TectonicStrain FromNanos(QuantityValue nanos)
        {
			double value = (double) nanos;
            return new TectonicStrain(value, Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.Nano);
        }
        /// <summary>
        ///     Creates a <see cref="TectonicStrain"/> from a <see cref="QuantityValue"/> in <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.NanometerPerMeter"/>.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static TectonicStrain FromNanometersPerMeter(QuantityValue nanometerspermeter)
        {
			double value = (double) nanometerspermeter;
            return new TectonicStrain(value, Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.NanometerPerMeter);
        }
        /// <summary>
        ///     Creates a <see cref="TectonicStrain"/> from a <see cref="QuantityValue"/> in <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.One"/>.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static TectonicStrain FromOnes(QuantityValue ones)
        {
			double value = (double) ones;
            return new TectonicStrain(value, Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.One);
        }
        /// <summary>
        ///     Creates a <see cref="TectonicStrain"/> from a <see cref="QuantityValue"/> in <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.Percent"/>.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static TectonicStrain FromPercents(QuantityValue percents)
        {
			double value = (double) percents;
            return new TectonicStrain(value, Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.Percent);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit" /> to <see cref="TectonicStrain" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>TectonicStrain unit value.</returns>
        public static TectonicStrain From(QuantityValue value, Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit fromUnit)
        {
            // The QuantityValue is cast to double before validation, so NaN or infinity is
            // rejected by the constructor. Parse and TryParse pass this method in as their
            // factory.
            return new TectonicStrain((double)value, fromUnit);
        }

        #endregion
        
        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with the specified culture.
        /// </summary>
        /// <exception cref="ArgumentNullException">The string is null.</exception>
        /// <exception cref="ArgumentException">String does not contain a number.</exception>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <returns>The parsed <see cref="TectonicStrain" />.</returns>
        public static TectonicStrain Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with the specified culture.
        /// </summary>
        /// <exception cref="ArgumentNullException">The string is null.</exception>
        /// <exception cref="ArgumentException">String does not contain a number.</exception>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit.
        /// </param>
        /// <returns>The parsed <see cref="TectonicStrain" />.</returns>
        public static TectonicStrain Parse(string str, IFormatProvider provider)
        {
            // Parsing of the number and unit is done by QuantityParser. The resulting number and
            // unit are handed to From, so an Undefined unit or a non-finite number is rejected
            // there.
            return QuantityParser.Default.Parse<TectonicStrain, TectonicStrainUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with the specified culture.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out TectonicStrain result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with the specified culture.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit.
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out TectonicStrain result)
        {
            // Unlike Parse, this reports failure through its return value and leaves result at its
            // default.
            return QuantityParser.Default.TryParse<TectonicStrain, TectonicStrainUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <returns>The parsed unit.</returns>
        public static Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit.
        /// </param>
        /// <returns>The parsed unit.</returns>
        public static Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit ParseUnit(string str, IFormatProvider provider)
        {
            // Only the unit text is parsed here. A null provider is passed through as-is to the
            // parser.
            return UnitParser.Default.Parse<TectonicStrainUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out TectonicStrainUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit.
        /// </param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out TectonicStrainUnit unit)
        {
            return UnitParser.Default.TryParse(str, provider, out unit);
        }

        #endregion
        
        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static TectonicStrain operator -(TectonicStrain right)
        {
            // The unit is kept, so -(2 Percent) is -2 Percent.
            return new TectonicStrain(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="TectonicStrain"/> from adding two <see cref="TectonicStrain"/>.</summary>
        public static TectonicStrain operator +(TectonicStrain left, TectonicStrain right)
        {
            // The result keeps the left operand's unit, and the right operand is converted into
            // it. For example, 1 Percent + 0.001 One gives 0.001 / 0.01 = 0.1 Percent, for a total
            // of 1.1 Percent.
            return new TectonicStrain(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="TectonicStrain"/> from subtracting two <see cref="TectonicStrain"/>.</summary>
        public static TectonicStrain operator -(TectonicStrain left, TectonicStrain right)
        {
            // This keeps the left operand's unit, the same as addition does.
            return new TectonicStrain(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="TectonicStrain"/> from multiplying value and <see cref="TectonicStrain"/>.</summary>
        public static TectonicStrain operator *(double left, TectonicStrain right)
        {
            // Scaling keeps the quantity's own unit, and no conversion takes place.
            return new TectonicStrain(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="TectonicStrain"/> from multiplying value and <see cref="TectonicStrain"/>.</summary>
        public static TectonicStrain operator *(TectonicStrain left, double right)
        {
            return new TectonicStrain(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="TectonicStrain"/> from dividing <see cref="TectonicStrain"/> by value.</summary>
        public static TectonicStrain operator /(TectonicStrain left, double right)
        {
            // Dividing by zero gives infinity or NaN, and the constructor then throws
            // ArgumentException rather than returning the result.
            return new TectonicStrain(left.Value / right, left.Unit);
        }


        /// <summary>Get ratio value from dividing <see cref="TectonicStrain"/> by <see cref="TectonicStrain"/>.</summary>
        public static double operator /(TectonicStrain left, TectonicStrain right)
        {
            // The ratio is taken in the base unit, so operands in different units divide
            // correctly. For example, 50 Percent / 0.25 One = 0.5 / 0.25 = 2. If the right side is
            // zero, this returns infinity or NaN without throwing, because no quantity is built.
            return left.Ones / right.Ones;
        }

        #endregion

        #region Relational Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(TectonicStrain left, TectonicStrain right)
        {
            // The right side is converted into the left side's unit before comparing, so the two
            // sides may see slightly different rounding depending on which one is on the left.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(TectonicStrain left, TectonicStrain right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(TectonicStrain left, TectonicStrain right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(TectonicStrain left, TectonicStrain right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(TectonicStrain left, TectonicStrain right)
        {
            // Equality is exact after converting both operands to the base unit, so
            // 1 Percent == 0.01 One depends on floating-point arithmetic coming out exact.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(TectonicStrain left, TectonicStrain right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is TectonicStrain objTyped))
                throw new ArgumentException("Expected type TectonicStrain.", nameof(obj));
            return CompareTo(objTyped);
        }

        /// <inheritdoc />
        public int CompareTo(TectonicStrain other)
        {
            // This uses double.CompareTo, so ordering follows the value after conversion into this
            // instance's unit.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>Returns true if exactly equal. To allow for rounding errors, use <see cref="Equals(TectonicStrain, double, ComparisonType)"/> </summary>
        /// <param name="obj">The object to compare with.</param>
        /// <returns>True if exactly equal, otherwise false.</returns>
        public override bool Equals(object obj)
        {
            if(ReferenceEquals(null, obj)) return false;
            return obj is TectonicStrain objTyped && Equals(objTyped);
        }

        /// <summary>Returns true if exactly equal. To allow for rounding errors, use <see cref="Equals(TectonicStrain, double, ComparisonType)"/> </summary>
        /// <param name="other">The object to compare with.</param>
        /// <returns>True if exactly equal, otherwise false.</returns>
        public bool Equals(TectonicStrain other)
        {
            // This comparison is exact, with no tolerance. Values that are equal in different
            // units can still compare unequal because of conversion rounding. It also uses
            // double.Equals, under which NaN would equal NaN, although the constructor never
            // stores NaN.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        ///     <para>Compare equality to another <see cref="TectonicStrain"/> within the given absolute or relative tolerance.</para>
        ///     <para>
        ///     Note that it is advised against specifying zero difference, due to the nature
        ///     of floating point operations and using System.Double internally.
        ///     </para>
        /// </summary>
        /// <param name="other">The other <see cref="TectonicStrain"/> to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if within the given tolerance, false otherwise.</returns>
        /// <remarks>
        /// Relative tolerance cannot be perfomed when one value is zero
        /// as the overal magnitude that should be compared to the difference is zero.
        /// In this case an Absolute comparison is done on the passed tolerance.
        /// </remarks>
        public bool Equals(TectonicStrain other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is rejected before any conversion takes place.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            double thisValue = (double)this.Value;
            // The other value is converted into this instance's unit, so the tolerance is read in
            // this instance's unit. For example, a tolerance of 0.1 on a Percent value means 0.1
            // Percent.
            double otherValueInThisUnits = other.As(this.Unit);

            return UnitsNet.Comparison.Equals(
                thisValue,
                otherValueInThisUnits,
                tolerance,
                comparisonType);
        }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            // The hash uses the value in the base unit, so 1 Percent and 0.01 One hash alike
            // whenever Equals treats them as equal.
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        /// <summary>
        /// Returns the value as the amount in the given unit.
        /// </summary>
        /// <param name="unit">The unit to return value in.</param>
        /// <returns>Value in the amount of the given unit.</returns>
        public double As(Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit unit)
        {
            // Asking for the value in its own unit returns the stored value without any
            // conversion.
            if (this.Unit == unit)
                return Convert.ToDouble(Value);

            var converted = this.GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        /// Returns the value as the amount in the given unit.
        /// </summary>
        /// <param name="unitSystem">The unit system to return the value in.</param>
        /// <returns>Value in the amount of the given unit.</returns>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            // This picks the first unit in Info that matches the system's base units. If none
            // match, it throws ArgumentException on the next check.
            var firstUnit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            if (firstUnit == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(firstUnit.Value);
        }

        /// <summary>
        /// Returns the value as the amount in the given unit.
        /// </summary>
        /// <param name="unit">The unit to return value in.</param>
        /// <returns>Value in the amount of the given unit.</returns>
        /// <exception cref="ArgumentException">The unit is not a <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit"/>.</exception>
        double IQuantity.As(Enum unit)
        {
            // A null unit fails the type test, and unit.GetType() in the message then throws
            // NullReferenceException instead of the ArgumentException.
            if(!(unit is Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit unitAsTectonicStrainUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit)} is supported.", nameof(unit));

            return As(unitAsTectonicStrainUnit);
        }

        /// <summary>
        /// Converts this SI quantity to a quantity representing the value in given <paramref name="unit"/>.
        /// </summary>
        /// <param name="unit">A unit enumeration value of the same unit type as this quantity's initial specification type of <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit"/>.</param>
        /// <returns>An IQuantity instance with Value and Unit populated to the specified unit from the current SI quantity.</returns>
        public TectonicStrain ToUnit(Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit unit)
        {
            // The converted value goes through the constructor again, so if the scaling overflows
            // to infinity, this throws ArgumentException.
            var convertedValue = GetValueAs(unit);
            return new TectonicStrain(convertedValue, unit);
        }
        
        /// <summary>
        /// Converts this SI quantity to a quantity representing the value in given <paramref name="unit"/>.
        /// </summary>
        /// <param name="unit">A unit enumeration value of the same unit type as this quantity's initial specification type of <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit"/>.</param>
        /// <returns>An IQuantity instance with Value and Unit populated to the specified unit from the current SI quantity.</returns>
        /// <exception cref="ArgumentException">The unit is not a <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit"/>.</exception>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // As in IQuantity.As, a null unit leads to NullReferenceException when the message is
            // built.
            if(!(unit is Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit unitAsTectonicStrainUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsTectonicStrainUnit);
        }
       
        /// <summary>
        /// Converts this SI quantity to a quantity representing the value in given <paramref name="unitSystem"/>.
        /// </summary>
        /// <param name="unitSystem">The unit system to convert this SI quantity to.</param>
        /// <returns>An IQuantity instance with Value and Unit populated to the specified unit system from the current SI quantity.</returns>
        public TectonicStrain ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // This uses the same first-match rule as the unit-system constructor and
            // As(UnitSystem).
            var firstUnit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            
            if (firstUnit == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(firstUnit.Value);
        }

        /// <summary>
        /// Converts this SI quantity to a quantity representing the value in given <paramref name="unitSystem"/>.
        /// </summary>
        /// <param name="unitSystem">The unit system to convert this SI quantity to.</param>
        /// <returns>An <see cref="IQuantity"/> instance with Value and Unit populated to the specified unit system from the current SI quantity.</returns>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <summary>
        /// Converts this SI quantity to a quantity representing the value in given <paramref name="unit"/>.
        /// </summary>
        /// <param name="unit">A unit enumeration value of the same unit type as this quantity's initial specification type of <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit"/>.</param>
        /// <returns>An IQuantity with Unit of specified <paramref name="unit"/>.</returns>
        IQuantity<Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit> IQuantity<Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit>.ToUnit(Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit unit)
        {
            return ToUnit(unit);
        }
        
        /// <summary>
        /// Converts this SI quantity to a quantity representing the value in given <paramref name="unitSystem"/>.
        /// </summary>
        /// <param name="unitSystem">The unit system to convert this SI quantity to.</param>
        /// <returns>An IQuantity instance with Value and Unit populated to the specified unit system from the current SI quantity.</returns>
        IQuantity<Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit> IQuantity<Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        #endregion

        #region Conversion Methods


        /// <summary>
        /// Every conversion goes through One (the base unit), so each unit needs a factor both here
        /// and in GetValueAs. A unit added to the enum without a case here throws
        /// NotImplementedException on any conversion. Micro and MicrometerPerMeter share 1e-6,
        /// Milli and MillimeterPerMeter share 1e-3, and Nano and NanometerPerMeter share 1e-9,
        /// because a length-per-length ratio has the same scale as its plain prefix. For example,
        /// 250 MicrometerPerMeter gives 250 * 1e-6 = 0.00025 One.
        /// </summary>
        double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.MeterPerMeter: return _value;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.Micro: return (_value) * 1e-6d;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.MicrometerPerMeter: return (_value) * 1e-6d;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.Milli: return (_value) * 1e-3d;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.MillimeterPerMeter: return (_value) * 1e-3d;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.Nano: return (_value) * 1e-9d;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.NanometerPerMeter: return (_value) * 1e-9d;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.One: return _value;
                // Percent is one hundredth of One, so 5 Percent gives 0.05.
                case Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.Percent: return (_value) * 0.01d;
                // Undefined is refused by both constructors, so this branch is reached only by an
                // enum value that has no case above.
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// This returns the value rescaled to One. For example, 3 Milli becomes 0.003 One.
        /// </summary>
        internal TectonicStrain ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new TectonicStrain(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// This is the inverse of GetValueInBaseUnit: it divides the base value by the same factor
        /// that multiplies on the way in. For example, 2.5 Percent gives 0.025 One, and 0.025 /
        /// 1e-3 = 25 Milli. When the unit is unchanged it returns the stored value untouched, so a
        /// same-unit call picks up no rounding from a multiply and divide round trip.
        /// </summary>
        private double GetValueAs(Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit unit)
        {
            // This shortcut keeps same-unit comparisons and equality exact. Without it, a value
            // like 0.1 Percent could come back slightly off after the multiply and divide.
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.MeterPerMeter: return baseUnitValue;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.Micro: return baseUnitValue / 1e-6d;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.MicrometerPerMeter: return baseUnitValue / 1e-6d;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.Milli: return baseUnitValue / 1e-3d;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.MillimeterPerMeter: return baseUnitValue / 1e-3d;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.Nano: return baseUnitValue / 1e-9d;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.NanometerPerMeter: return baseUnitValue / 1e-9d;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.One: return baseUnitValue;
                // Dividing by 0.01 turns a base value of 0.05 back into 5 Percent. Floating-point
                // division can leave a tiny error in the last digit.
                case Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit.Percent: return baseUnitValue / 0.01d;
                default:
                    // This message names the stored unit first and the target second, so it reads
                    // the same way whichever side lacks a case.
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region ToString Methods

        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString()
        {
            // "g" is the general format that QuantityFormatter applies, and it uses the current UI
            // culture.
            return ToString("g");
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current UI culture.
        /// </summary>
        /// <param name="provider">Format to use for localization.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="significantDigitsAfterRadix">
        ///     The number of significant digits after the radix point.
        /// </param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // The obsolete overload builds a format string from the digit count, then formats
            // through the args overload below.
            var value = Convert.ToDouble(Value);
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="format">String format to use. Must contain "{0}" for value and "{1}" for unit.</param>
        /// <param name="args">Arguments for string format. Value and unit are implictly included as arguments 0 and 1.</param>
        /// <returns></returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if(format == null) throw new ArgumentNullException(nameof(format));
            if(args == null) throw new ArgumentNullException(nameof(args));
            
            // A null provider falls back to the UI culture, not the current culture. Arguments 0
            // and 1 are the value and unit, with the caller's args after them.
            provider = provider ?? CultureInfo.CurrentUICulture;
            var value = Convert.ToDouble(Value);
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current UI culture.
        /// </summary>
        /// <param name="format">String format to use. Must contain "{0}" for value and "{1}" for unit.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        /// Returns the string representation of this quantity in the given format. Using current UI culture.
        /// 
        /// String format: {Number} {Unit Name}
        ///   Example with 'g' format: 5.5 AmountOfSubstance
        ///   Example with 's2' format: 5.50 AmountOfSubstance
        ///   Example with null: 5.5g
        /// </summary>
        /// <param name="format">String format to use. The value and unit are implictly included as arguments 0 and 1.</param>
        /// <param name="provider">Format to use for localization.</param>
        public string ToString(string format, IFormatProvider provider)
        {
            // All non-obsolete formatting overloads end here.
            return QuantityFormatter.Format<TectonicStrainUnit>(this, format, provider);
        }

        #endregion
        #region Explicit implementations of IConvertible
        /// <summary>
        /// Returns the <see cref="System.TypeCode"/> for value type <see cref="TectonicStrain"/>.
        /// </summary>
        /// <returns>
        ///     The enumerated constant, <see cref="System.TypeCode.Object"/>.
        /// </returns>
        TypeCode IConvertible.GetTypeCode()
        {
            // This will be used when passing objects in environments which do not know about the UnitsNet.
            // This is because the Quantity will be more often manipulated than the unit itself.
            return TypeCode.Object;
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent Boolean using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="provider">
        /// An <see cref="System.IFormatProvider"/> interface implementation that supplies culture-specific 
        /// formatting information.
        /// </param>
        /// <returns>
        /// A Boolean value equivalent to the value of this instance.
        /// </returns>
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            // A strain has no boolean meaning, so this conversion always throws.
            throw new InvalidCastException(string.Format("Converting {0} to bool is not supported.", typeof(TectonicStrain)));
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent 8-bit unsigned integer using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="provider">
        /// An <see cref="System.IFormatProvider"/> interface implementation that supplies culture-specific 
        /// formatting information.
        /// </param>
        /// <returns>
        /// An 8-bit unsigned integer equivalent to the value of this instance.
        /// </returns>
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // Convert.ToByte rounds the value and throws OverflowException outside 0 to 255. The
            // unit is ignored, so 50 Percent gives 50, not 0.5.
            return Convert.ToByte(_value);
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent Unicode character using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="provider">
        /// An <see cref="System.IFormatProvider"/> interface implementation that supplies culture-specific 
        /// formatting information.
        /// </param>
        /// <returns>
        /// A Unicode character equivalent to the value of this instance.
        /// </returns>
        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException(string.Format("Converting {0} to char is not supported.", typeof(TectonicStrain)));
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent <see cref="System.DateTime"/> using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="provider">
        /// An <see cref="System.IFormatProvider"/> interface implementation that supplies culture-specific 
        /// formatting information.
        /// </param>
        /// <returns>
        /// A <see cref="System.DateTime"/> instance with the same value as this instance.
        /// </returns>
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException(string.Format("Converting {0} to DateTime is not supported.", typeof(TectonicStrain)));
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent <see cref="System.Decimal"/> number using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="provider">
        /// An <see cref="System.IFormatProvider"/> interface implementation that supplies culture-specific 
        /// formatting information.
        /// </param>
        /// <returns>
        /// A <see cref="System.Decimal"/> number equivalent to the value of this instance.
        /// </returns>
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // The stored value is used in its own unit, with no conversion to the base unit. Very
            // large doubles overflow decimal and throw.
            return Convert.ToDecimal(_value);
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent double-precision floating-point number using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="provider">
        /// An <see cref="System.IFormatProvider"/> interface implementation that supplies culture-specific 
        /// formatting information.
        /// </param>
        /// <returns>
        /// A double-precision floating-point number equivalent to the value of this instance.
        /// </returns>
        double IConvertible.ToDouble(IFormatProvider provider)
        {
            // This returns the stored value in its own unit, with no base conversion.
            return Convert.ToDouble(_value);
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent 16-bit signed integer using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="provider">
        /// An <see cref="System.IFormatProvider"/> interface implementation that supplies culture-specific 
        /// formatting information.
        /// </param>
        /// <returns>
        /// An 16-bit signed integer equivalent to the value of this instance.
        /// </returns>
        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return Convert.ToInt16(_value);
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent 32-bit signed integer using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="provider">
        /// An <see cref="System.IFormatProvider"/> interface implementation that supplies culture-specific 
        /// formatting information.
        /// </param>
        /// <returns>
        /// An 32-bit signed integer equivalent to the value of this instance.
        /// </returns>
        int IConvertible.ToInt32(IFormatProvider provider)
        {
            // The value is rounded to the nearest integer, with ties going to the even number, and
            // anything out of range throws OverflowException. For example, 2.5 gives 2.
            return Convert.ToInt32(_value);
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent 64-bit signed integer using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="provider">
        /// An <see cref="System.IFormatProvider"/> interface implementation that supplies culture-specific 
        /// formatting information.
        /// </param>
        /// <returns>
        /// An 64-bit signed integer equivalent to the value of this instance.
        /// </returns>
        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return Convert.ToInt64(_value);
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent 8-bit signed integer using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="provider">
        /// An <see cref="System.IFormatProvider"/> interface implementation that supplies culture-specific 
        /// formatting information.
        /// </param>
        /// <returns>
        /// An 8-bit signed integer equivalent to the value of this instance.
        /// </returns>
        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return Convert.ToSByte(_value);
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent single-precision floating-point number using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="provider">
        /// An <see cref="System.IFormatProvider"/> interface implementation that supplies culture-specific 
        /// formatting information.
        /// </param>
        /// <returns>
        /// A single-precision floating-point number equivalent to the value of this instance.
        /// </returns>
        float IConvertible.ToSingle(IFormatProvider provider)
        {
            // Large values may lose precision when narrowed to float.
            return Convert.ToSingle(_value);
        }

        /// <summary>
        /// Converts the numeric value of this instance to its equivalent string representation using the specified culture-specific format information.
        /// </summary>
        /// <param name="provider">
        /// An <see cref="System.IFormatProvider"/> interface implementation that supplies culture-specific 
        /// formatting information.
        /// </param>
        /// <returns>
        /// A string instance that contains default unit symbol, and value specificied by the given format provider.
        /// </returns>
        string IConvertible.ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        /// Converts the value of this instance to an <see cref="System.Object"/> of the specified <see cref="System.Type"/> that has an equivalent value, using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="conversionType">
        /// The <see cref="System.Type"/> to which the value of this instance is converted.
        /// </param>
        /// <param name="provider">
        /// An <see cref="System.IFormatProvider"/> interface implementation that supplies culture-specific 
        /// formatting information.
        /// </param>
        /// <returns>
        /// An <see cref="System.Object"/> instance of type <paramref name="conversionType"/> whose value is equivalent to the value of this instance.
        /// </returns>
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only the quantity itself and its metadata types are supported. Numeric targets are
            // not handled here and go through the To* methods instead.
            if(conversionType == typeof(TectonicStrain))
                return this;
            else if(conversionType == typeof(Talneto.BaselineZ.Utils.UnitSystems.Units.TectonicStrainUnit))
                return this.Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return Info;
            else if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException(string.Format("Converting {0} to {1} is not supported.", typeof(TectonicStrain), conversionType));
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent 16-bit unsigned integer using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="provider">
        /// An <see cref="System.IFormatProvider"/> interface implementation that supplies culture-specific 
        /// formatting information.
        /// </param>
        /// <returns>
        /// A 16-bit unsigned integer equivalent to the value of this instance.
        /// </returns>
        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            return Convert.ToUInt16(_value);
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent 32-bit unsigned integer using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="provider">
        /// An <see cref="System.IFormatProvider"/> interface implementation that supplies culture-specific 
        /// formatting information.
        /// </param>
        /// <returns>
        /// A 32-bit unsigned integer equivalent to the value of this instance.
        /// </returns>
        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return Convert.ToUInt32(_value);
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent 64-bit unsigned integer using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="provider">
        /// An <see cref="System.IFormatProvider"/> interface implementation that supplies culture-specific 
        /// formatting information.
        /// </param>
        /// <returns>
        /// A 64-bit unsigned integer equivalent to the value of this instance.
        /// </returns>
        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            // A negative value throws OverflowException, because ulong has no sign.
            return Convert.ToUInt64(_value);
        }

        #endregion
    }
#pragma warning restore 1591
}
