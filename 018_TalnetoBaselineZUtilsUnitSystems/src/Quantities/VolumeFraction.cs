using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;

// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
	/// <summary>
	/// Volume fraction is the ratio of the volume of a constituent to the volume of the whole.
	/// It is a dimensionless quantity. The base unit of volume fraction is One.
	/// </summary>
	public struct VolumeFraction : IQuantity<VolumeFractionUnit>, IQuantity, IFormattable, IEquatable<VolumeFraction>, IComparable, IComparable<VolumeFraction>, IConvertible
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
		private readonly VolumeFractionUnit? _unit;


		static VolumeFraction()
		{
			// BaseUnit is assigned first because MaxValue, MinValue, Zero and Info are all built
			// from it. Zero and BaseDimensions must also be set before Info, which takes them as
			// arguments.
			BaseUnit = VolumeFractionUnit.One;
			MaxValue = new VolumeFraction(double.MaxValue, BaseUnit);
			MinValue = new VolumeFraction(double.MinValue, BaseUnit);
			QuantityType = QuantityType.Undefined;
			// Units lists every enum member except Undefined. A new enum member must also get
			// UnitInfo entries below and cases in both conversion switches; otherwise converting
			// to or from it throws NotImplementedException.
			Units = Enum.GetValues(typeof(VolumeFractionUnit)).Cast<VolumeFractionUnit>().Except(new VolumeFractionUnit[]{ VolumeFractionUnit.Undefined }).ToArray();
			Zero = new VolumeFraction(0, BaseUnit);
			BaseDimensions = BaseDimensions.Dimensionless;
			// The order of this array sets the order of units in Info. Each entry must match a
			// member of Units.
			Info = new QuantityInfo<VolumeFractionUnit>("VolumeFraction",
				new UnitInfo<VolumeFractionUnit>[]
				{
					new UnitInfo<VolumeFractionUnit>(VolumeFractionUnit.BarrelPerBarrel, BaseUnits.Undefined), 
					new UnitInfo<VolumeFractionUnit>(VolumeFractionUnit.CubicFootPerCubicFoot, BaseUnits.Undefined), 
					new UnitInfo<VolumeFractionUnit>(VolumeFractionUnit.CubicMeterPerCubicMeter, BaseUnits.Undefined), 
					new UnitInfo<VolumeFractionUnit>(VolumeFractionUnit.One, BaseUnits.Undefined), 
					new UnitInfo<VolumeFractionUnit>(VolumeFractionUnit.Percent, BaseUnits.Undefined),
				}, BaseUnit, Zero, BaseDimensions);
		}


		/// <summary>
		/// Connstructs a new instance of <see cref="VolumeFraction"/>.
		/// </summary>
		/// <param name="value">
		/// The numeric value we want to construct this quantity with.</param>
		/// <param name="unit">
		/// The unit that the quantity should be created with. This determines the underlying value.</param>
		/// <exception cref="ArgumentException">
		/// If the unit passed is <see cref="VolumeFractionUnit.Undefined"/>.</exception>
		public VolumeFraction(double value, VolumeFractionUnit unit)
		{
			// Undefined has no case in the conversion switches, so it is rejected here to keep
			// every constructed instance convertible.
			if(unit == VolumeFractionUnit.Undefined)
				throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

			// The value is validated before the unit is stored. Every factory method and operator
			// comes through this constructor, so the same check covers all of them.
			_value = Guard.EnsureValidNumber(value,nameof(value));
			_unit = unit;
		}

		/// <summary>
		/// Connstructs a new instance of <see cref="VolumeFraction"/>.
		/// </summary>
		/// <param name="value">The numeric value we want to construct this quantity with.</param>
		/// <param name="unitSystem">The unit system that the quantity should be created with.</param>
		public VolumeFraction(double value, UnitSystem unitSystem)
		{
			if(unitSystem == null)
				throw new ArgumentNullException(nameof(unitSystem));

			// The first unit whose base units match is taken. All UnitInfo entries are registered
			// with BaseUnits.Undefined, so whether any unit is found depends on what the unit
			// system supplies.
			var firstOrDefault = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
			// The value is validated before the unit lookup. An invalid number therefore fails on
			// value even if the unit system would also fail.
			_value = Guard.EnsureValidNumber(value,nameof(value));
			_unit = firstOrDefault == null
				? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem))
				: firstOrDefault.Value;
		}

		#region Static Properties

		public static QuantityInfo<VolumeFractionUnit> Info { get; }

		/// <summary>
		/// The <see cref="BaseDimensions"/> of this quantity.
		/// </summary>
		public static BaseDimensions BaseDimensions { get; }
		/// <summary>
		/// The base unit of VolumeFraction, which is One. All conversions go via this value.
		/// </summary>
		public static VolumeFractionUnit BaseUnit { get; }

		/// <summary>
		/// Represents the largest possible value of VolumeFraction
		/// </summary>
		[Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. " +
		          "See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static VolumeFraction MaxValue { get; }

		/// <summary>
		/// Represents the smallest possible value of VolumeFraction
		/// </summary>
		[Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. " +
		          "See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static VolumeFraction MinValue { get; }

		/// <summary>
		/// The <see cref="QuantityType"/> of this quantity.
		/// </summary>
		[Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
		public static QuantityType QuantityType { get; }

		/// <summary>
		/// All units of measurement for the VolumeFraction quantity.
		/// </summary>
		public static VolumeFractionUnit[] Units { get; }

		/// <summary>
		/// Gets an instance of this quantity with a value of 0 in the base unit One.
		/// </summary>
		public static VolumeFraction Zero { get; }

		#endregion

		#region Properties

		/// <summary>
		/// The numeric value this quantity was constructed with.
		/// </summary>
		public double Value => _value;

		/// <summary>
		/// The explicit implementation returns the same resolved unit as Unit, so a default
		/// instance reports One here too.
		/// </summary>
		Enum IQuantity.Unit => Unit;

		
		/// <summary>
		/// The unit this quantity was constructed with -or- <see cref="BaseUnit"/> if default ctor was used.
		/// </summary>
		public VolumeFractionUnit Unit => _unit.GetValueOrDefault(BaseUnit);

		/// <summary>
		/// Information about the quantity type, such as unit values and names.
		/// </summary>
		public QuantityInfo<VolumeFractionUnit> QuantityInfo => Info;

		QuantityInfo IQuantity.QuantityInfo => Info;

		/// <summary>
		/// The <see cref="UnitsNet.QuantityType"/> of this quantity instance.
		/// </summary>
		public QuantityType Type => QuantityType.Undefined;

		/// <summary>
		/// The <see cref="BaseDimensions"/> of this quantity instance.
		/// </summary>
		public BaseDimensions Dimensions => BaseDimensions;

		#endregion

		#region Conversion Properties

		/// <summary>
		///     Get VolumeFraction in BarrelsPerBarrel.
		/// </summary>
		public double BarrelsPerBarrel => As(VolumeFractionUnit.BarrelPerBarrel);

		/// <summary>
		///     Get VolumeFraction in CubicFeetPerCubicFoot.
		/// </summary>
		public double CubicFeetPerCubicFoot => As(VolumeFractionUnit.CubicFootPerCubicFoot);

		/// <summary>
		///     Get VolumeFraction in CubicMetersPerCubicMeter.
		/// </summary>
		public double CubicMetersPerCubicMeter => As(VolumeFractionUnit.CubicMeterPerCubicMeter);

		/// <summary>
		///     Get VolumeFraction in Ones.
		/// </summary>
		public double Ones => As(VolumeFractionUnit.One);

		/// <summary>
		///     Get VolumeFraction in Percents.
		/// </summary>
		public double Percents => As(VolumeFractionUnit.Percent);

		#endregion

		#region Static Methods

		/// <inheritdoc cref="UnitAbbreviationsCache.GetDefaultAbbreviation{TUnitType}" />
		public static string GetAbbreviation(VolumeFractionUnit unit) =>
			GetAbbreviation(unit, null);

		/// <inheritdoc cref="UnitAbbreviationsCache.GetDefaultAbbreviation{TUnitType}" />
		public static string GetAbbreviation(VolumeFractionUnit unit, IFormatProvider provider) =>
			UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);

		/// <summary>
		///     Creates a <see cref="VolumeFraction" /> from <see cref="BarrelsPerBarrel" />.
		/// </summary>
		public static VolumeFraction FromBarrelsPerBarrel(QuantityValue barrelsperbarrel)
		{
			// The QuantityValue is narrowed to double before construction, so the constructor's
			// number check is applied to it.
			double value = (double) barrelsperbarrel;
			return new VolumeFraction(value, VolumeFractionUnit.BarrelPerBarrel);
		}
		/// <summary>
		///     Creates a <see cref="VolumeFraction" /> from <see cref="CubicFeetPerCubicFoot" />.
		/// </summary>
		public static VolumeFraction FromCubicFeetPerCubicFoot(QuantityValue cubicfeetpercubicfoot)
		{
			double value = (double) cubicfeetpercubicfoot;
			return new VolumeFraction(value, VolumeFractionUnit.CubicFootPerCubicFoot);
		}
		/// <summary>
		///     Creates a <see cref="VolumeFraction" /> from <see cref="CubicMetersPerCubicMeter" />.
		/// </summary>
		public static VolumeFraction FromCubicMetersPerCubicMeter(QuantityValue cubicmeterspercubicmeter)
		{
			double value = (double) cubicmeterspercubicmeter;
			return new VolumeFraction(value, VolumeFractionUnit.CubicMeterPerCubicMeter);
		}
		/// <summary>
		///     Creates a <see cref="VolumeFraction" /> from <see cref="Ones" />.
		/// </summary>
		public static VolumeFraction FromOnes(QuantityValue ones)
		{
			double value = (double) ones;
			return new VolumeFraction(value, VolumeFractionUnit.One);
		}
		/// <summary>
		///     Creates a <see cref="VolumeFraction" /> from <see cref="Percents" />.
		/// </summary>
		public static VolumeFraction FromPercents(QuantityValue percents)
		{
			double value = (double) percents;
			return new VolumeFraction(value, VolumeFractionUnit.Percent);
		}

		/// <summary>
		///     Creates a <see cref="VolumeFraction" /> from a value and the unit it is given in.
		/// </summary>
		public static VolumeFraction From(QuantityValue value, VolumeFractionUnit fromUnit)
		{
			return new VolumeFraction((double)value, fromUnit);
		}

		#endregion
		#region Static Methods

		/// <summary>
		///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
		/// </summary>
		/// <param name="str">
		///     The string to be parsed.
		/// </param>
		public static VolumeFraction Parse(string str)
		{
			return Parse(str, null);
		}

		/// <summary>
		///     Parse a string with the specified <see cref="IFormatProvider" />.
		/// </summary>
		/// <param name="str">
		///     The string to be parsed.
		/// </param>
		/// <param name="provider">
		///     Format to use when parsing number and unit.
		/// </param>
		/// <exception cref="ArgumentNullException">
		///     The length unit was not specified and no default unit is set.
		/// </exception>
		/// <exception cref="ArgumentException">
		///     Expected string to have one or two pairs of quantity and unit in the format
		///     "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" or "1ft 2in"
		/// </exception>
		public static VolumeFraction Parse(string str, IFormatProvider provider)
		{
			// From is passed as the factory, so a parsed number and unit go through the same
			// constructor checks as direct creation.
			return QuantityParser.Default.Parse<VolumeFraction, VolumeFractionUnit>(
				str,
				provider,
				From);
		}

		/// <summary>
		///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
		/// </summary>
		/// <param name="str">
		///     The string to be parsed.
		/// </param>
		/// <param name="result">Resulting quantity.</param>
		/// <returns><c>True</c> if successful.</returns>
		public static bool TryParse(string str, out VolumeFraction result)
		{
			return TryParse(str, null, out result);
		}

		/// <summary>
		///     Try to parse a string with the specified <see cref="IFormatProvider"/>.
		/// </summary>
		/// <param name="str">
		///     The string to be parsed.
		/// </param>
		/// <param name="provider">
		///     Format to use when parsing number and unit.
		/// </param>
		/// <param name="result">Resulting quantity.</param>
		/// <returns><c>True</c> if successful.</returns>
		public static bool TryParse(string str, IFormatProvider provider, out VolumeFraction result)
		{
			return QuantityParser.Default.TryParse<VolumeFraction, VolumeFractionUnit>(
				str,
				provider,
				From,
				out result);
		}

		/// <summary>
		///     Parse a unit abbreviation from a string.
		/// </summary>
		/// <param name="str">String to parse.</param>
		public static VolumeFractionUnit ParseUnit(string str)
		{
			return ParseUnit(str, null);
		}

		/// <summary>
		///     Parse unit abbreviation from string with specified <see cref="IFormatProvider" />.
		/// </summary>
		/// <param name="str">String to parse.</param>
		/// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
		/// <returns></returns>
		public static VolumeFractionUnit ParseUnit(string str, IFormatProvider provider)
		{
			return UnitParser.Default.Parse<VolumeFractionUnit>(str, provider);
		}

		/// <summary>
		///     Try to parse a unit abbreviation from a string.
		/// </summary>
		/// <param name="str">String to parse.</param>
		/// <param name="unit">Resulting unit if successful.</param>
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParseUnit(string str, out VolumeFractionUnit unit)
		{
			return TryParseUnit(str, null, out unit);
		}

		/// <summary>
		///     Parse unit abbreviation from string with specified <see cref="IFormatProvider" />.
		/// </summary>
		/// <param name="str">String to parse.</param>
		/// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
		/// <param name="unit">Resulting unit if successful.</param>
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParseUnit(string str, IFormatProvider provider, out VolumeFractionUnit unit)
		{
			return UnitParser.Default.TryParse<VolumeFractionUnit>(str, provider, out unit);
		}

		#endregion

		#region Arithmetic Operators

		/// <summary>Negate the value.</summary>
		public static VolumeFraction operator -(VolumeFraction right)
		{
			return new VolumeFraction(-right.Value, right.Unit);
		}

		/// <summary>Get <see cref="VolumeFraction" /> from adding two <see cref="VolumeFraction" />.
		/// </summary>
		public static VolumeFraction operator +(VolumeFraction left, VolumeFraction right)
		{
			// The result keeps the left operand's unit, and right is converted into it first. 10
			// Percent plus 0.05 One gives 10 + 5 = 15 Percent.
			return new VolumeFraction(left.Value + right.GetValueAs(left.Unit), left.Unit);
		}

		/// <summary>
		///     Get <see cref="VolumeFraction" /> from subtracting two <see cref="VolumeFraction" />.
		/// </summary>
		public static VolumeFraction operator -(VolumeFraction left, VolumeFraction right)
		{
			// As with addition, the result is in the left operand's unit. 0.5 One minus 20 Percent
			// gives 0.5 - 0.2 = 0.3 One.
			return new VolumeFraction(left.Value - right.GetValueAs(left.Unit), left.Unit);
		}

		/// <summary>Get <see cref="VolumeFraction" /> from multiplying value and <see cref="VolumeFraction" />.
		/// </summary>
		public static VolumeFraction operator *(double left, VolumeFraction right)
		{
			// Scaling multiplies the stored value and keeps the unit, so no conversion is done and
			// no rounding from conversion is added.
			return new VolumeFraction(left * right.Value, right.Unit);
		}

		/// <summary>Get <see cref="VolumeFraction" /> from multiplying value and <see cref="VolumeFraction" />.
		/// </summary>
		public static VolumeFraction operator *(VolumeFraction left, double right)
		{
			return new VolumeFraction(left.Value * right, left.Unit);
		}

		/// <summary>Get <see cref="VolumeFraction" /> from dividing <see cref="VolumeFraction" /> by value.
		/// </summary>
		public static VolumeFraction operator /(VolumeFraction left, double right)
		{
			// The constructor validates the result. If right is 0 the quotient is infinite or NaN,
			// and EnsureValidNumber is the step that checks that result.
			return new VolumeFraction(left.Value / right, left.Unit);
		}

		/// <summary>Get ratio value from dividing <see cref="VolumeFraction" /> by <see cref="VolumeFraction" />.
		/// </summary>
		public static double operator /(VolumeFraction left, VolumeFraction right)
		{
			// Both sides are converted to One before dividing, so the ratio does not depend on
			// their units. 50 Percent divided by 0.25 One gives 0.5 / 0.25 = 2.
			return left.Ones / right.Ones;
		}

		#endregion

		#region Equality / IComparable

		/// <summary>Returns true if less or equal to.</summary>
		public static bool operator <=(VolumeFraction left, VolumeFraction right)
		{
			return left.Value <= right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if greater than or equal to.</summary>
		public static bool operator >=(VolumeFraction left, VolumeFraction right)
		{
			return left.Value >= right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if less than.</summary>
		public static bool operator <(VolumeFraction left, VolumeFraction right)
		{
			return left.Value < right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if greater than.</summary>
		public static bool operator >(VolumeFraction left, VolumeFraction right)
		{
			return left.Value > right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if exactly equal.</summary>
		public static bool operator ==(VolumeFraction left, VolumeFraction right)
		{
			return left.Equals(right);
		}

		/// <summary>Returns true if not exactly equal.</summary>
		public static bool operator !=(VolumeFraction left, VolumeFraction right)
		{
			return !(left == right);
		}

		/// <inheritdoc />
		public int CompareTo(object obj)
		{
			if (obj == null) throw new ArgumentNullException(nameof(obj));
			// This accepts only a boxed VolumeFraction. A bare number or another quantity type
			// throws instead of returning an order.
			if (!(obj is VolumeFraction objVolumeFraction))
				throw new ArgumentException("Expected type VolumeFraction.", nameof(obj));

			return CompareTo(objVolumeFraction);
		}

		/// <inheritdoc />
		public int CompareTo(VolumeFraction other)
		{
			// Like the relational operators, this compares after converting other into this
			// instance's unit. The order therefore agrees with those operators.
			return _value.CompareTo(other.GetValueAs(this.Unit));
		}

		/// <inheritdoc />
		public override bool Equals(object obj)
		{
			if (obj is null || !(obj is VolumeFraction objVolumeFraction))
				return false;

			return Equals(objVolumeFraction);
		}

		/// <inheritdoc />
		public bool Equals(VolumeFraction other)
		{
			// Equality is exact double equality after converting both values to the base unit. Because of
			// that, 25 Percent and 0.25 One compare equal only if the conversion produces exactly
			// the same double.
			return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
		}

		/// <summary>Compare equality to another VolumeFraction within the given absolute or relative tolerance.</summary>
		public bool Equals(VolumeFraction other, double tolerance, ComparisonType comparisonType)
		{
			// A negative tolerance is rejected before any conversion is done.
			if(tolerance < 0)
				throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

			// The tolerance is applied to values in this instance's unit. With a relative
			// ComparisonType the unit cancels out, but an absolute tolerance is read in this unit,
			// for example percentage points when this is Percent.
			double thisValue = (double)this.Value;
			double otherValueInThisUnits = other.As(this.Unit);

			return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
		}

		/// <inheritdoc />
		public override int GetHashCode()
		{
			// The hash uses the value in the base unit. So 25 Percent and 0.25 One have the
			// same hash code whenever Equals returns true for them.
			return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
		}

		#endregion

		#region Conversion Methods

		/// <summary>
		///     Convert to the unit representation <paramref name="unit" />.
		/// </summary>
		/// <returns>Value in new unit if successful, otherwise exception.</returns>
		/// <exception cref="NotImplementedException">
		///     If conversion was not successful.
		/// </exception>
		public double As(VolumeFractionUnit unit)
		{
			// Returns the stored value directly when no conversion is needed. Otherwise the value
			// is routed through the base unit.
			if (Unit == unit)
				return Convert.ToDouble(Value);

			var converted = GetValueAs(unit);
			return Convert.ToDouble(converted);
		}

		/// <summary>
		///     Convert to the unit representation <paramref name="unit" />.
		/// </summary>
		/// <returns>Value in new unit if successful, otherwise exception.</returns>
		/// <exception cref="NotImplementedException">
		///     If conversion was not successful.
		/// </exception>
		public double As(UnitSystem unitSystem)
		{
			if(unitSystem == null)
				throw new ArgumentNullException(nameof(unitSystem));

			// This uses the same first-match lookup as the UnitSystem constructor. A unit system
			// with no matching unit throws ArgumentException rather than returning a value.
			var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
			return unitInfo == null
				? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem))
				: As(unitInfo.Value);
		}

		double IQuantity.As(Enum unit)
		{
			// Only a VolumeFractionUnit is accepted. A unit enum from another quantity throws
			// instead of being cast.
			return As(unit is VolumeFractionUnit unitAsVolumeFractionUnit
				? unitAsVolumeFractionUnit
				: throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof (VolumeFractionUnit)} is supported.", nameof(unit)));
		}

		/// <summary>
		///     Converts this VolumeFraction to another VolumeFraction with the unit representation <paramref name="unit" />.
		/// </summary>
		/// <returns>A VolumeFraction with the specified unit.</returns>
		public VolumeFraction ToUnit(VolumeFractionUnit unit)
		{
			// The value is converted before the new instance is built, so the result holds the
			// same quantity in the new unit. 0.25 One becomes 25 Percent.
			var convertedValue = GetValueAs(unit);
			return new VolumeFraction(convertedValue, unit);
		}

		IQuantity IQuantity.ToUnit(Enum unit)
		{
			var typedUnit = unit is VolumeFractionUnit unitAsVolumeFractionUnit ? unitAsVolumeFractionUnit : throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof (VolumeFractionUnit)} is supported.", nameof(unit));
			return ToUnit(typedUnit);
		}

		/// <summary>
		///     Converts this VolumeFraction to another VolumeFraction with the unit representation <paramref name="unit" />.
		/// </summary>
		/// <returns>A VolumeFraction with the specified unit.</returns>
		public VolumeFraction ToUnit(UnitSystem unitSystem)
		{
			if(unitSystem == null)
				throw new ArgumentNullException(nameof(unitSystem));

			var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
			return unitInfo == null
				? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem))
				: ToUnit(unitInfo.Value);
		}
		
		IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
		{
			return ToUnit(unitSystem);
		}

		IQuantity<VolumeFractionUnit> IQuantity<VolumeFractionUnit>.ToUnit(VolumeFractionUnit unit)
		{
			return ToUnit(unit);
		}

		IQuantity<VolumeFractionUnit> IQuantity<VolumeFractionUnit>.ToUnit(UnitSystem unitSystem)
		{
			return ToUnit(unitSystem);
		}

		/// <summary>
		///     Converts the current value + unit to base unit.
		/// </summary>
		/// <returns>Value in base unit.</returns>
		private double GetValueInBaseUnit()
		{
			// All units except Percent have a factor of 1 to One, so their value passes through
			// unchanged. Percent is scaled by 1e-2, so 25 % becomes 0.25.
			switch(Unit)
			{
				case VolumeFractionUnit.BarrelPerBarrel: return _value;
				case VolumeFractionUnit.CubicFootPerCubicFoot: return _value;
				case VolumeFractionUnit.CubicMeterPerCubicMeter: return _value;
				case VolumeFractionUnit.One: return _value;
				case VolumeFractionUnit.Percent: return _value*1e-2d;
				default:
					throw new NotImplementedException($"Can not convert {Unit} to base units.");
			}
		}

		/// <summary>
		/// Converts the current value + unit to the base unit.
		/// This is typically the first step in converting from one unit to another.
		/// </summary>
		/// <returns>The value in the base unit representation.</returns>
		internal VolumeFraction ToBaseUnit()
		{
			// The returned instance always has unit One. For Percent input its value is scaled by
			// 1e-2.
			var baseUnitValue = GetValueInBaseUnit();
			return new VolumeFraction(baseUnitValue, BaseUnit);
		}

		private double GetValueAs(VolumeFractionUnit unit)
		{
			// Returning early when the units match keeps the stored value exactly. Without it, a
			// round trip through the base unit could add floating-point error, for example a
			// Percent value multiplied by 1e-2 and then divided by it.
			if(Unit == unit)
				return _value;

			var baseUnitValue = GetValueInBaseUnit();

			switch(unit)
			{
				case VolumeFractionUnit.BarrelPerBarrel: return baseUnitValue;
				case VolumeFractionUnit.CubicFootPerCubicFoot: return baseUnitValue;
				case VolumeFractionUnit.CubicMeterPerCubicMeter: return baseUnitValue;
				case VolumeFractionUnit.One: return baseUnitValue;
				// This divides by the same 1e-2 that GetValueInBaseUnit multiplies by, so the two
				// switches must change together. For example, 0.25 One becomes 25 Percent, and 0.5
				// BarrelPerBarrel goes through base 0.5 to 50 Percent.
				case VolumeFractionUnit.Percent: return baseUnitValue/1e-2d;
				default:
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
			return ToString("g");
		}

		public string ToString(IFormatProvider provider)
		{
			return ToString("g", provider);
		}

		[Obsolete(
			"This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
		public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
		{
			// The stored value is used in its own unit, not the base unit.
			var value = Convert.ToDouble(Value);
			var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
			return ToString(provider, format);
		}

		[Obsolete(
			"This method is deprecated and will be removed at a future release. Please use string.Format().")]
		public string ToString(IFormatProvider provider, string format, params object[] args)
		{
			if(format == null) throw new ArgumentNullException(nameof(format));
			if(args == null) throw new ArgumentNullException(nameof(args));

			// When provider is null, CurrentUICulture is used for both the number and the unit
			// abbreviation.
			provider = provider ?? CultureInfo.CurrentUICulture;
			double value = Convert.ToDouble(Value);
			object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
			return string.Format(provider, format, formatArgs);
		}

		/// <summary>
		///     Get string representation of value and unit using the current UI culture.
		/// </summary>
		/// <param name="format">A standard or custom string format, with format specifiers for value and unit.</param>
		/// <returns>String representation.</returns>
		public string ToString(string format)
		{
			return ToString(format, CultureInfo.CurrentUICulture);
		}

		/// <summary>
		///     Get default string representation of value and unit using the specified format provider to
		///     determine separators, groups and such.
		/// </summary>
		/// <param name="format">
		///     A standard or custom string format, with format specifiers for value and unit.
		///     <para>
		///         Example:
		///         {0:0.##} {2} would produce "1.23 kg" given language culture is English, using formatter arg 0 for value, 2 for
		///         unit
		///         abbreviation in a composite format string from String.Format.
		///     </para>
		///     <para>
		///         If null, the "g" standard format will be used, which is "0:0.###############; null". Example: 1.2345, G ->
		///         1.2345
		///         kg.
		///     </para>
		/// </param>
		/// <param name="provider">
		///     Format provider to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" />
		///     if null.
		/// </param>
		/// <returns>
		///     String representation.
		/// </returns>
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
			throw new InvalidCastException($"Converting {typeof (VolumeFraction)} to bool is not supported.");
		}

		byte IConvertible.ToByte(IFormatProvider provider)
		{
			// The integer conversions use the raw value in the current unit, not in One. So 25
			// Percent becomes 25, while 0.25 One rounds to 0; out-of-range values make Convert
			// throw OverflowException.
			return Convert.ToByte(_value);
		}

		char IConvertible.ToChar(IFormatProvider provider)
		{
			throw new InvalidCastException($"Converting {typeof (VolumeFraction)} to char is not supported.");
		}

		DateTime IConvertible.ToDateTime(IFormatProvider provider)
		{
			throw new InvalidCastException($"Converting {typeof (VolumeFraction)} to DateTime is not supported.");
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
			// Only these metadata types and the struct itself are supported. Numeric targets go
			// through the typed IConvertible methods instead.
			if(conversionType == typeof (VolumeFraction))
				return this;
			else if(conversionType == typeof (VolumeFractionUnit))
				return Unit;
			else if(conversionType == typeof(QuantityType))
				return QuantityType;
			else if(conversionType == typeof(QuantityInfo))
				return Info;
			else if(conversionType == typeof(BaseDimensions))
				return BaseDimensions;
			else
				throw new InvalidCastException($"Converting {typeof (VolumeFraction)} to {conversionType} is not supported.");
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
