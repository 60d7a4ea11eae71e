using System;
using System.Globalization;
using System.Linq;
using System.Collections.Generic;
using UnitsNet;
using UnitsNet.InternalHelpers;
using Talneto.BaselineZ.Utils.UnitSystems.Units;

// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
	/// <summary>
	///     The cumulative volume of a fluid.
	/// </summary>
	public struct VolumeFluidCumulative : IQuantity<VolumeFluidCumulativeUnit>, IEquatable<VolumeFluidCumulative>, IComparable, IComparable<VolumeFluidCumulative>, IConvertible, IFormattable
	{
		UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

		bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

		/// <summary>
		///     The numeric value this quantity was constructed with.
		/// </summary>
		private readonly double _value;

		/// <summary>
		///     The unit this quantity was constructed with -or- <see cref="BaseUnit"/> if default ctor was used.
		/// </summary>
		private readonly VolumeFluidCumulativeUnit? _unit;

		/// <summary>
		///     The first base unit of VolumeFluidCumulative.
		/// </summary>
		public static VolumeFluidCumulativeUnit BaseUnit { get; } =  VolumeFluidCumulativeUnit.CubicMeter;

		/// <summary>
		///     Represents the largest possible value of VolumeFluidCumulative.
		/// </summary>
		[Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static VolumeFluidCumulative MaxValue { get; } =  new VolumeFluidCumulative(double.MaxValue, BaseUnit);

		/// <summary>
		///     Represents the smallest possible value of VolumeFluidCumulative.
		/// </summary>
		[Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static VolumeFluidCumulative MinValue { get; } =  new VolumeFluidCumulative(double.MinValue, BaseUnit);

		/// <summary>
		///     The <see cref="QuantityType" /> for this <see cref="VolumeFluidCumulative" />.
		/// </summary>
		[Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
		public static QuantityType QuantityType { get; } =  UnitsNet.QuantityType.Undefined;

		/// <summary>
		///     All units of measurement for the VolumeFluidCumulative quantity.
		/// </summary>
		public static VolumeFluidCumulativeUnit[] Units { get; } =  Enum.GetValues(typeof(VolumeFluidCumulativeUnit)).Cast<VolumeFluidCumulativeUnit>().Except(new[]{VolumeFluidCumulativeUnit.Undefined}).ToArray();

		/// <summary>
		///     Represents the value where we consider this quantity to be zero.
		///     You can specify your own value that we consider this quantity to be close to zero. For example, 5.0`Length` may
		///     be considered close to 0 for your use case.
		/// </summary>
		public static VolumeFluidCumulative Zero { get; } =  new VolumeFluidCumulative(0, BaseUnit);

		/// <summary>
		///     Creates the quantity with the given numeric value and unit.
		/// </summary>
		/// <param name="value">The numeric value to construct this quantity with.</param>
		/// <param name="unit">The unit representation to construct this quantity with.</param>
		/// <exception cref="ArgumentException">If value is NaN or Infinity, or if the unit is undefined.</exception>
		public VolumeFluidCumulative(double value, VolumeFluidCumulativeUnit unit)
		{
			// Undefined is refused here. This makes it the one enum value a constructed instance
			// can never hold, and the conversion switches rely on that.
			if(unit == VolumeFluidCumulativeUnit.Undefined)
				throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

			// NaN and infinities are rejected here. Because every arithmetic operator builds its
			// result through this constructor, an overflow or a division by zero throws instead of
			// producing a non-finite quantity.
			_value = Guard.EnsureValidNumber(value, nameof(value));
			// The field is nullable so that default(VolumeFluidCumulative), which skips this
			// constructor, leaves it null. Unit then reports BaseUnit, making the default value 0
			// m³.
			_unit = unit;
		}

		/// <summary>
		///     Creates an instance of the quantity with the given numeric value in units compatible with the given <see cref="UnitSystem"/>.
		///     If multiple compatible units were found, the first match is used.
		/// </summary>
		/// <param name="value">The numeric value to construct this quantity with.</param>
		/// <param name="unitSystem">The unit system to create the quantity with.</param>
		/// <exception cref="ArgumentNullException">The given <see cref="UnitSystem"/> is null.</exception>
		/// <exception cref="ArgumentException">No unit was found for the given <see cref="UnitSystem"/>.</exception>
		public VolumeFluidCumulative(double value, UnitSystem unitSystem)
		{
			if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

			// Every unit in Info is registered with BaseUnits.Undefined. Whether any unit matches
			// a given UnitSystem therefore depends on GetUnitInfosFor, and a miss ends in the
			// ArgumentException below.
			var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

			// The value is validated before the unit lookup. A NaN value with an unmatched system
			// therefore reports the value, not the unit system.
			_value = Guard.EnsureValidNumber(value, nameof(value));
			if(firstUnitInfo == null)
				throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

			// When several units match, the first in Info order is taken. Reordering the Info
			// array can change which unit this constructor picks.
			_unit = firstUnitInfo.Value;
		}

		/// <summary>
		///     Gets the numeric value this quantity was constructed with.
		/// </summary>
		public double Value => _value;

		/// <summary>
		///     Gets the unit value this quantity was constructed with.
		/// </summary>
		Enum IQuantity.Unit => Unit;

		/// <summary>
		///     Gets the unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
		/// </summary>
		public VolumeFluidCumulativeUnit Unit => _unit.GetValueOrDefault(BaseUnit);

		/// <summary>
		///     Gets the <see cref="QuantityInfo{VolumeFluidCumulativeUnit}" /> for this quantity.
		/// </summary>
		public QuantityInfo<VolumeFluidCumulativeUnit> QuantityInfo => Info;

		/// <inheritdoc />
		QuantityInfo IQuantity.QuantityInfo => Info;

		/// <summary>
		///     The <see cref="QuantityType" /> for this <see cref="VolumeFluidCumulative" />.
		/// </summary>
		public QuantityType Type => QuantityType.Undefined;

		/// <summary>
		///     The <see cref="BaseDimensions" /> for this <see cref="VolumeFluidCumulative" />.
		/// </summary>
		public BaseDimensions Dimensions => BaseDimensions;

		#region Static Properties

		/// <inheritdoc cref="VolumeFluidCumulative.BaseDimensions"/>
		public static BaseDimensions BaseDimensions { get; } = new BaseDimensions(3, 0, 0, 0, 0, 0, 0);

		/// <inheritdoc cref="VolumeFluidCumulative.QuantityInfo"/>
		public static QuantityInfo<VolumeFluidCumulativeUnit> Info { get; } =
			new QuantityInfo<VolumeFluidCumulativeUnit>("VolumeFluidCumulative",
				new UnitInfo<VolumeFluidCumulativeUnit>[] {
					new UnitInfo<VolumeFluidCumulativeUnit>(VolumeFluidCumulativeUnit.Barrel, BaseUnits.Undefined),
					new UnitInfo<VolumeFluidCumulativeUnit>(VolumeFluidCumulativeUnit.BillionCubicFeet, BaseUnits.Undefined),
					new UnitInfo<VolumeFluidCumulativeUnit>(VolumeFluidCumulativeUnit.CubicFoot, BaseUnits.Undefined),
					new UnitInfo<VolumeFluidCumulativeUnit>(VolumeFluidCumulativeUnit.CubicMeter, BaseUnits.Undefined),
					new UnitInfo<VolumeFluidCumulativeUnit>(VolumeFluidCumulativeUnit.MillionBarrels, BaseUnits.Undefined),
					new UnitInfo<VolumeFluidCumulativeUnit>(VolumeFluidCumulativeUnit.MillionCubicMeter, BaseUnits.Undefined),
					new UnitInfo<VolumeFluidCumulativeUnit>(VolumeFluidCumulativeUnit.MillionStandardCubicFeet, BaseUnits.Undefined),
					new UnitInfo<VolumeFluidCumulativeUnit>(VolumeFluidCumulativeUnit.ThousandBarrels, BaseUnits.Undefined),
					new UnitInfo<VolumeFluidCumulativeUnit>(VolumeFluidCumulativeUnit.ThousandStandardCubicFeet, BaseUnits.Undefined),
					new UnitInfo<VolumeFluidCumulativeUnit>(VolumeFluidCumulativeUnit.TrillionCubicFoot, BaseUnits.Undefined),

				}, BaseUnit, Zero, BaseDimensions);

		#endregion

		#region Conversion Properties

		/// <summary>
		///     Get VolumeFluidCumulative in Barrels.
		/// </summary>
		public double Barrels => As(VolumeFluidCumulativeUnit.Barrel);

		/// <summary>
		///     Get VolumeFluidCumulative in BillionCubicFeets.
		/// </summary>
		public double BillionCubicFeets => As(VolumeFluidCumulativeUnit.BillionCubicFeet);

		/// <summary>
		///     Get VolumeFluidCumulative in CubicFeet.
		/// </summary>
		public double CubicFeet => As(VolumeFluidCumulativeUnit.CubicFoot);

		/// <summary>
		///     Get VolumeFluidCumulative in CubicMeters.
		/// </summary>
		public double CubicMeters => As(VolumeFluidCumulativeUnit.CubicMeter);

		/// <summary>
		///     Get VolumeFluidCumulative in MillionBarrels.
		/// </summary>
		public double MillionBarrels => As(VolumeFluidCumulativeUnit.MillionBarrels);

		/// <summary>
		///     Get VolumeFluidCumulative in MillionCubicMeters.
		/// </summary>
		public double MillionCubicMeters => As(VolumeFluidCumulativeUnit.MillionCubicMeter);

		/// <summary>
		///     Get VolumeFluidCumulative in MillionStandardCubicFeets.
		/// </summary>
		public double MillionStandardCubicFeets => As(VolumeFluidCumulativeUnit.MillionStandardCubicFeet);

		/// <summary>
		///     Get VolumeFluidCumulative in ThousandBarrels.
		/// </summary>
		public double ThousandBarrels => As(VolumeFluidCumulativeUnit.ThousandBarrels);

		/// <summary>
		///     Get VolumeFluidCumulative in ThousandStandardCubicFeets.
		/// </summary>
		public double ThousandStandardCubicFeets => As(VolumeFluidCumulativeUnit.ThousandStandardCubicFeet);

		/// <summary>
		///     Get VolumeFluidCumulative in TrillionCubicFeet.
		/// </summary>
		public double TrillionCubicFeet => As(VolumeFluidCumulativeUnit.TrillionCubicFoot);

		#endregion

		#region Static Methods

		/// <summary>
		/// Gets an abbreviated string representation of the specified unit.
		/// </summary>
		/// <param name="unit">The unit to get the abbreviation for.</param>
		/// <returns>The unit abbreviation string.</returns>
		public static string GetAbbreviation(VolumeFluidCumulativeUnit unit)
		{
			// A null provider is passed through to the abbreviation cache, which decides which
			// culture to use.
			return GetAbbreviation(unit, null);
		}

		/// <summary>
		/// Gets an abbreviated string representation of the specified unit.
		/// </summary>
		/// <param name="unit">The unit to get the abbreviation for.</param>
		/// <param name="provider">The format to use. Defaults to <see cref="UnitAbbreviationsCache.Default" /> if null.</param>
		/// <returns>The unit abbreviation string.</returns>
		public static string GetAbbreviation(VolumeFluidCumulativeUnit unit, IFormatProvider provider)
		{
			// The abbreviation comes from UnitAbbreviationsCache.Default. Any abbreviation
			// registered there at run time therefore changes what this method returns.
			return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
		}

		#endregion

		#region Static Factory Methods

		/// <summary>
		///     Get <see cref="VolumeFluidCumulative" /> from <see cref="double" /> value interpreted as <see cref="VolumeFluidCumulativeUnit.Barrel"/>.
		/// </summary>
		/// <param name="barrels">Value will be converted to <see cref="double" />.</param>
		/// <exception cref="ArgumentException">
		///     If value is NaN or Infinity.
		/// </exception>
		public static VolumeFluidCumulative FromBarrels(QuantityValue barrels)
		{
			return new VolumeFluidCumulative((double)barrels, VolumeFluidCumulativeUnit.Barrel);
		}
		/// <summary>
		///     Get <see cref="VolumeFluidCumulative" /> from <see cref="double" /> value interpreted as <see cref="VolumeFluidCumulativeUnit.BillionCubicFeet"/>.
		/// </summary>
		/// <param name="billioncubicfeets">Value will be converted to <see cref="double" />.</param>
		/// <exception cref="ArgumentException">
		///     If value is NaN or Infinity.
		/// </exception>
		public static VolumeFluidCumulative FromBillionCubicFeets(QuantityValue billioncubicfeets)
		{
			return new VolumeFluidCumulative((double)billioncubicfeets, VolumeFluidCumulativeUnit.BillionCubicFeet);
		}
		/// <summary>
		///     Get <see cref="VolumeFluidCumulative" /> from <see cref="double" /> value interpreted as <see cref="VolumeFluidCumulativeUnit.CubicFoot"/>.
		/// </summary>
		/// <param name="cubicfeet">Value will be converted to <see cref="double" />.</param>
		/// <exception cref="ArgumentException">
		///     If value is NaN or Infinity.
		/// </exception>
		public static VolumeFluidCumulative FromCubicFeet(QuantityValue cubicfeet)
		{
			return new VolumeFluidCumulative((double)cubicfeet, VolumeFluidCumulativeUnit.CubicFoot);
		}
		/// <summary>
		///     Get <see cref="VolumeFluidCumulative" /> from <see cref="double" /> value interpreted as <see cref="VolumeFluidCumulativeUnit.CubicMeter"/>.
		/// </summary>
		/// <param name="cubicmeters">Value will be converted to <see cref="double" />.</param>
		/// <exception cref="ArgumentException">
		///     If value is NaN or Infinity.
		/// </exception>
		public static VolumeFluidCumulative FromCubicMeters(QuantityValue cubicmeters)
		{
			return new VolumeFluidCumulative((double)cubicmeters, VolumeFluidCumulativeUnit.CubicMeter);
		}
		/// <summary>
		///     Get <see cref="VolumeFluidCumulative" /> from <see cref="double" /> value interpreted as <see cref="VolumeFluidCumulativeUnit.MillionBarrels"/>.
		/// </summary>
		/// <param name="millionbarrels">Value will be converted to <see cref="double" />.</param>
		/// <exception cref="ArgumentException">
		///     If value is NaN or Infinity.
		/// </exception>
		public static VolumeFluidCumulative FromMillionBarrels(QuantityValue millionbarrels)
		{
			return new VolumeFluidCumulative((double)millionbarrels, VolumeFluidCumulativeUnit.MillionBarrels);
		}
		/// <summary>
		///     Get <see cref="VolumeFluidCumulative" /> from <see cref="double" /> value interpreted as <see cref="VolumeFluidCumulativeUnit.MillionCubicMeter"/>.
		/// </summary>
		/// <param name="millioncubicmeters">Value will be converted to <see cref="double" />.</param>
		/// <exception cref="ArgumentException">
		///     If value is NaN or Infinity.
		/// </exception>
		public static VolumeFluidCumulative FromMillionCubicMeters(QuantityValue millioncubicmeters)
		{
			return new VolumeFluidCumulative((double)millioncubicmeters, VolumeFluidCumulativeUnit.MillionCubicMeter);
		}
		/// <summary>
		///     Get <see cref="VolumeFluidCumulative" /> from <see cref="double" /> value interpreted as <see cref="VolumeFluidCumulativeUnit.MillionStandardCubicFeet"/>.
		/// </summary>
		/// <param name="millionstandardcubicfeets">Value will be converted to <see cref="double" />.</param>
		/// <exception cref="ArgumentException">
		///     If value is NaN or Infinity.
		/// </exception>
		public static VolumeFluidCumulative FromMillionStandardCubicFeets(QuantityValue millionstandardcubicfeets)
		{
			return new VolumeFluidCumulative((double)millionstandardcubicfeets, VolumeFluidCumulativeUnit.MillionStandardCubicFeet);
		}
		/// <summary>
		///     Get <see cref="VolumeFluidCumulative" /> from <see cref="double" /> value interpreted as <see cref="VolumeFluidCumulativeUnit.ThousandBarrels"/>.
		/// </summary>
		/// <param name="thousandbarrels">Value will be converted to <see cref="double" />.</param>
		/// <exception cref="ArgumentException">
		///     If value is NaN or Infinity.
		/// </exception>
		public static VolumeFluidCumulative FromThousandBarrels(QuantityValue thousandbarrels)
		{
			return new VolumeFluidCumulative((double)thousandbarrels, VolumeFluidCumulativeUnit.ThousandBarrels);
		}
		/// <summary>
		///     Get <see cref="VolumeFluidCumulative" /> from <see cref="double" /> value interpreted as <see cref="VolumeFluidCumulativeUnit.ThousandStandardCubicFeet"/>.
		/// </summary>
		/// <param name="thousandstandardcubicfeets">Value will be converted to <see cref="double" />.</param>
		/// <exception cref="ArgumentException">
		///     If value is NaN or Infinity.
		/// </exception>
		public static VolumeFluidCumulative FromThousandStandardCubicFeets(QuantityValue thousandstandardcubicfeets)
		{
			return new VolumeFluidCumulative((double)thousandstandardcubicfeets, VolumeFluidCumulativeUnit.ThousandStandardCubicFeet);
		}
		/// <summary>
		///     Get <see cref="VolumeFluidCumulative" /> from <see cref="double" /> value interpreted as <see cref="VolumeFluidCumulativeUnit.TrillionCubicFoot"/>.
		/// </summary>
		/// <param name="trillioncubicfeet">Value will be converted to <see cref="double" />.</param>
		/// <exception cref="ArgumentException">
		///     If value is NaN or Infinity.
		/// </exception>
		public static VolumeFluidCumulative FromTrillionCubicFeet(QuantityValue trillioncubicfeet)
		{
			return new VolumeFluidCumulative((double)trillioncubicfeet, VolumeFluidCumulativeUnit.TrillionCubicFoot);
		}

		/// <summary>
		///     Dynamically convert from value and unit enum <see cref="VolumeFluidCumulativeUnit" /> to <see cref="VolumeFluidCumulative" />.
		/// </summary>
		/// <param name="value">Value to convert from.</param>
		/// <param name="fromUnit">Unit to convert from.</param>
		/// <returns></returns>
		public static VolumeFluidCumulative From(QuantityValue value, VolumeFluidCumulativeUnit fromUnit)
		{
			return new VolumeFluidCumulative((double)value, fromUnit);
		}


		#endregion

		#region Static Parse Methods

		/// <summary>
		///     Parse a string with the specified culture.
		/// </summary>
		/// <param name="str">
		///     String to parse. Typically in the form: {number} {unit}
		/// </param>
		/// <exception cref="ArgumentNullException">
		///     The exception that is thrown when <paramref name="str" /> is
		///     null or <see cref="string.Empty" />.
		/// </exception>
		/// <exception cref="ArgumentException">
		///     The exception that is thrown when <paramref name="str" /> does not
		///     consists of a number and a unit string.
		/// </exception>
		/// <exception cref="FormatException">
		///     The exception that is thrown when <paramref name="str" /> could not be parsed.
		/// </exception>
		public static VolumeFluidCumulative Parse(string str)
		{
			return Parse(str, null);
		}

		/// <summary>
		///     Parse a string with the specified culture.
		/// </summary>
		/// <param name="str">
		///     String to parse. Typically in the form: {number} {unit}
		/// </param>
		/// <param name="provider">
		///     Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture" /> if null.
		/// </param>
		/// <exception cref="ArgumentNullException">
		///     The exception that is thrown when <paramref name="str" /> is
		///     null or <see cref="string.Empty" />.
		/// </exception>
		/// <exception cref="ArgumentException">
		///     The exception that is thrown when <paramref name="str" /> does not
		///     consists of a number and a unit string.
		/// </exception>
		/// <exception cref="FormatException">
		///     The exception that is thrown when <paramref name="str" /> could not be parsed.
		/// </exception>
		public static VolumeFluidCumulative Parse(string str, IFormatProvider provider)
		{
			// From is passed in as the factory. A parsed number therefore goes through the same
			// constructor checks, and an unknown unit abbreviation makes the parser throw.
			return QuantityParser.Default.Parse<VolumeFluidCumulative, VolumeFluidCumulativeUnit>(
				str,
				provider,
				From);
		}

		/// <summary>
		///     Try to parse a string with the specified culture.
		/// </summary>
		/// <param name="str">
		///     String to parse. Typically in the form: {number} {unit}
		/// </param>
		/// <param name="result">Resulting unit quantity if successful.</param>
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParse(string str, out VolumeFluidCumulative result)
		{
			return TryParse(str, null, out result);
		}

		/// <summary>
		///     Try to parse a string with the specified culture.
		/// </summary>
		/// <param name="str">
		///     String to parse. Typically in the form: {number} {unit}
		/// </param>
		/// <param name="provider">
		///     Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture" /> if null.
		/// </param>
		/// <param name="result">Resulting unit quantity if successful.</param>
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParse(string str, IFormatProvider provider, out VolumeFluidCumulative result)
		{
			// The TryParse path reports failure through its return value and leaves result at its
			// default.
			return QuantityParser.Default.TryParse<VolumeFluidCumulative, VolumeFluidCumulativeUnit>(
				str,
				provider,
				From,
				out result);
		}

		/// <summary>
		///     Parse a unit string.
		/// </summary>
		/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
		/// <exception cref="ArgumentNullException">
		///     The exception that is thrown when <paramref name="str" /> is
		///     null or <see cref="string.Empty" />.
		/// </exception>
		/// <exception cref="ArgumentException">
		///     The exception that is thrown when <paramref name="str" /> does not
		///     consists of a number and a unit string.
		/// </exception>
		/// <exception cref="UnitsNetException">
		///     The exception that is thrown when <paramref name="str" /> could not be parsed.
		/// </exception>
		public static VolumeFluidCumulativeUnit ParseUnit(string str)
		{
			return ParseUnit(str, null);
		}
		/// <summary>
		///     Parse a unit string.
		/// </summary>
		/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
		/// <param name="provider">
		///     Format to use when parsing number and unit. Defaults to <see cref="UnitAbbreviationsCache.Default" /> if null.
		/// </param>
		/// <exception cref="ArgumentNullException">
		///     The exception that is thrown when <paramref name="str" /> is
		///     null or <see cref="string.Empty" />.
		/// </exception>
		/// <exception cref="ArgumentException">
		///     The exception that is thrown when <paramref name="str" /> does not
		///     consists of a number and a unit string.
		/// </exception>
		/// <exception cref="UnitsNetException">
		///     The exception that is thrown when <paramref name="str" /> could not be parsed.
		/// </exception>
		public static VolumeFluidCumulativeUnit ParseUnit(string str, IFormatProvider provider)
		{
			// Unit strings are matched against the abbreviations registered in
			// UnitAbbreviationsCache.Default for the given provider.
			return UnitParser.Default.Parse<VolumeFluidCumulativeUnit>(str, provider);
		}

		/// <summary>
		///     Try to parse a unit string.
		/// </summary>
		/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
		/// <param name="unit">The parsed unit if successful.</param>
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParseUnit(string str, out VolumeFluidCumulativeUnit unit)
		{
			return TryParseUnit(str, null, out unit);
		}

		/// <summary>
		///     Parse a unit string.
		/// </summary>
		/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
		/// <param name="provider">
		///     Format to use when parsing number and unit. Defaults to <see cref="UnitAbbreviationsCache.Default" /> if null.
		/// </param>
		/// <param name="unit">The parsed unit if successful.</param>
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParseUnit(string str, IFormatProvider provider, out VolumeFluidCumulativeUnit unit)
		{
			return UnitParser.Default.TryParse<VolumeFluidCumulativeUnit>(str, provider, out unit);
		}

		#endregion

		#region Arithmetic Operators

		/// <summary>Negate the value.</summary>
		public static VolumeFluidCumulative operator -(VolumeFluidCumulative right)
		{
			// Negation keeps the unit and flips only the sign. The constructor puts no lower bound
			// on the value, so negative volumes are allowed.
			return new VolumeFluidCumulative(-right.Value, right.Unit);
		}

		/// <summary>Get <see cref="VolumeFluidCumulative" /> from adding two <see cref="VolumeFluidCumulative" />. If units
		///     differ, left hand unit will be used.</summary>
		public static VolumeFluidCumulative operator +(VolumeFluidCumulative left, VolumeFluidCumulative right)
		{
			// The right operand is converted into the left operand's unit, and the sum keeps that
			// unit. For example, 1 thousand barrels + 158.987294928 m³ gives 2 thousand barrels.
			// Swapping the operands gives the same volume, 317.974589856 m³.
			return new VolumeFluidCumulative(left.Value + right.GetValueAs(left.Unit), left.Unit);
		}

		/// <summary>Get <see cref="VolumeFluidCumulative" /> from subtracting two <see cref="VolumeFluidCumulative" />. If units
		///     differ, left hand unit will be used.</summary>
		public static VolumeFluidCumulative operator -(VolumeFluidCumulative left, VolumeFluidCumulative right)
		{
			// The difference keeps the left operand's unit, as addition does. A result of zero or
			// below is still accepted, because the constructor checks only for NaN and infinity.
			return new VolumeFluidCumulative(left.Value - right.GetValueAs(left.Unit), left.Unit);
		}

		/// <summary>Get <see cref="VolumeFluidCumulative" /> by multiplying value with right hand side
		///     <see cref="double" />.</summary>
		public static VolumeFluidCumulative operator *(double left, VolumeFluidCumulative right)
		{
			return new VolumeFluidCumulative(left * right.Value, right.Unit);
		}

		/// <summary>Get <see cref="VolumeFluidCumulative" /> by multiplying value with left hand side
		///     <see cref="double" />.</summary>
		public static VolumeFluidCumulative operator *(VolumeFluidCumulative left, double right)
		{
			return new VolumeFluidCumulative(left.Value * right, left.Unit);
		}

		/// <summary>Get <see cref="VolumeFluidCumulative" /> by dividing value by right hand side
		///     <see cref="double" />.</summary>
		public static VolumeFluidCumulative operator /(VolumeFluidCumulative left, double right)
		{
			// Dividing by zero gives an infinity, or NaN for 0 / 0. The constructor then throws
			// ArgumentException rather than returning that value.
			return new VolumeFluidCumulative(left.Value / right, left.Unit);
		}

		/// <summary>Get ratio value from dividing <see cref="VolumeFluidCumulative" /> by <see cref="VolumeFluidCumulative" />.</summary>
		public static double operator /(VolumeFluidCumulative left, VolumeFluidCumulative right)
		{
			// Both sides are converted to cubic metres first, so the ratio does not depend on
			// either unit. For example, 1 thousand barrels / 1 barrel = 1000. A zero right side
			// yields an infinity or NaN, not an exception, because the result here is a plain
			// double.
			return left.CubicMeters / right.CubicMeters;
		}

		#endregion

		#region Equality / IComparable

		/// <summary>Returns true if less or equal to.</summary>
		public static bool operator <=(VolumeFluidCumulative left, VolumeFluidCumulative right)
		{
			// All four ordering operators convert the right operand into the left operand's unit.
			// The comparison is therefore made on numbers in one unit, and may carry conversion
			// rounding when the units differ.
			return left.Value <= right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if greater than or equal to.</summary>
		public static bool operator >=(VolumeFluidCumulative left, VolumeFluidCumulative right)
		{
			return left.Value >= right.GetValueAs(left.Unit);
		}

	    /// <summary>Returns true if less than.</summary>
		public static bool operator <(VolumeFluidCumulative left, VolumeFluidCumulative right)
		{
			return left.Value < right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if greater than.</summary>
		public static bool operator >(VolumeFluidCumulative left, VolumeFluidCumulative right)
		{
			return left.Value > right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if exactly equal.</summary>
		public static bool operator ==(VolumeFluidCumulative left, VolumeFluidCumulative right)
		{
			// Equality goes through Equals(VolumeFluidCumulative), which compares exactly after
			// conversion. Values that differ only by conversion rounding compare unequal. The
			// tolerance overload of Equals exists for that case.
			return left.Equals(right);
		}

		/// <summary>Returns true if not exactly equal.</summary>
		public static bool operator !=(VolumeFluidCumulative left, VolumeFluidCumulative right)
		{
			return !(left == right);
		}

		/// <inheritdoc />
		public int CompareTo(object obj)
		{
			// A null argument throws instead of sorting first. Callers that sort mixed collections
			// must filter out nulls before sorting.
			if (obj is null) throw new ArgumentNullException(nameof(obj));
			if (!(obj is VolumeFluidCumulative objVolumeFluidCumulative)) throw new ArgumentException("Expected type VolumeFluidCumulative.", nameof(obj));
			return CompareTo(objVolumeFluidCumulative);
		}

		/// <inheritdoc />
		public int CompareTo(VolumeFluidCumulative other)
		{
			// double.CompareTo orders NaN below every other value. The constructors reject NaN,
			// though, so this comparison always sees finite numbers.
			return _value.CompareTo(other.GetValueAs(this.Unit));
		}

		/// <summary>
		///     Compare equality to another VolumeFluidCumulative within the given absolute or relative tolerance.
		/// </summary>
		/// <param name="other">The other <see cref="VolumeFluidCumulative"/> to compare to.</param>
		/// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
		/// <param name="comparisonType">The comparison type: either relative or absolute.</param>
		/// <returns>True if within the absolute or relative tolerance of <see cref="VolumeFluidCumulative"/>; otherwise false.</returns>
		public bool Equals(VolumeFluidCumulative other, double tolerance, ComparisonType comparisonType)
		{
			// A negative tolerance is rejected before any conversion. Zero is allowed and asks for
			// an exact match, within the chosen comparison type.
			if(tolerance < 0)
				throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

			// The other value is converted into this instance's unit, so the tolerance is read in
			// this instance's unit. For example, with an absolute tolerance of 1, a value in
			// thousand barrels accepts a difference of up to 1 thousand barrels.
			double otherValueInThisUnits = other.As(this.Unit);
			return Comparison.Equals(this.Value, otherValueInThisUnits, tolerance, comparisonType);
		}

		/// <inheritdoc />
		public override bool Equals(object obj)
		{
			// The type pattern already fails for null, so the null check only makes that case
			// explicit. Boxed values of other types return false.
			if (obj is null || !(obj is VolumeFluidCumulative objVolumeFluidCumulative))
				return false;

			return Equals(objVolumeFluidCumulative);
		}

		/// <inheritdoc />
		public bool Equals(VolumeFluidCumulative other)
		{
			// The exact comparison is done in the base unit, so A.Equals(B) and B.Equals(A)
			// agree.
			return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
		}

		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>
		/// A 32-bit signed integer that is the hash code for this instance.
		/// </returns>
		public override int GetHashCode()
		{
			// The hash combines the quantity name and the value in the base unit.
			return new {Info.Name, Value = GetValueInBaseUnit()}.GetHashCode();
		}

		#endregion

		#region Conversion Methods

		/// <summary>
		///     Convert to the unit representation <paramref name="unit" />.
		/// </summary>
		/// <returns>Value converted to the specified unit.</returns>
		public double As(VolumeFluidCumulativeUnit unit)
		{
			// If the unit already matches, the stored number is returned as it is, with no
			// conversion.
			if (Unit == unit)
				return Convert.ToDouble(Value);

			var converted = GetValueAs(unit);
			return Convert.ToDouble(converted);
		}

		/// <summary>
		///     Convert to the first unit of the given <see cref="UnitSystem"/>.
		/// </summary>
		/// <returns>Value converted to the matching unit.</returns>
		public double As(UnitSystem unitSystem)
		{
			if(unitSystem is null)
				throw new ArgumentNullException(nameof(unitSystem));

			// This picks the first unit that matches, in Info order, the same rule the UnitSystem
			// constructor follows.
			var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
			if(firstUnitInfo == null)
				throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

			return As(firstUnitInfo.Value);
		}

		/// <summary>
		///     Convert to the unit representation <paramref name="unit" />.
		/// </summary>
		/// <returns>Value converted to the specified unit.</returns>
		double IQuantity.As(Enum unit)
		{
			// Only this quantity's own unit enum is accepted. A unit enum from any other quantity
			// throws here rather than being matched by its numeric value.
			if (!(unit is VolumeFluidCumulativeUnit unitAs))
				throw new ArgumentException($@"The given unit is of type {unit.GetType()}. Only {typeof(VolumeFluidCumulativeUnit)} is supported.", nameof(unit));

		  return As(unitAs);
		}

		/// <summary>
		///     Converts this VolumeFluidCumulative to another VolumeFluidCumulative with the unit representation <paramref name="unit" />.
		/// </summary>
		/// <returns>A VolumeFluidCumulative with the specified unit.</returns>
		public VolumeFluidCumulative ToUnit(VolumeFluidCumulativeUnit unit)
		{
			// The result is rebuilt through the constructor, so a conversion that overflows to
			// infinity throws here.
			var convertedValue = GetValueAs(unit);
			return new VolumeFluidCumulative(convertedValue, unit);
		}

		/// <summary>
		///     Converts this VolumeFluidCumulative to another VolumeFluidCumulative with the unit representation <paramref name="unit" />.
		/// </summary>
		/// <returns>A VolumeFluidCumulative with the specified unit.</returns>
		IQuantity IQuantity.ToUnit(Enum unit)
		{
			if (!(unit is VolumeFluidCumulativeUnit unitAs))
				throw new ArgumentException($@"The given unit is of type {unit.GetType()}. Only {typeof(VolumeFluidCumulativeUnit)} is supported.", nameof(unit));

			return ToUnit(unitAs);
		}

		/// <summary>
		///     Converts this VolumeFluidCumulative to the first unit of the given <see cref="UnitSystem"/>.
		/// </summary>
		/// <returns>A VolumeFluidCumulative with the matching unit.</returns>
		public VolumeFluidCumulative ToUnit(UnitSystem unitSystem)
		{
			if(unitSystem is null)
				throw new ArgumentNullException(nameof(unitSystem));

			var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
			if(firstUnitInfo == null)
				throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

			return ToUnit(firstUnitInfo.Value);
		}

		/// <inheritdoc />
		IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

		/// <inheritdoc />
		IQuantity<VolumeFluidCumulativeUnit> IQuantity<VolumeFluidCumulativeUnit>.ToUnit(VolumeFluidCumulativeUnit unit) => ToUnit(unit);

		/// <inheritdoc />
		IQuantity<VolumeFluidCumulativeUnit> IQuantity<VolumeFluidCumulativeUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

		/// <summary>
		///     Converts the current value + unit to the base unit.
		///     This is typically the first unit used to created the SI unit type, such as
		///     Meter for Length, Kilogram for Mass, Second for Time and etc.
		/// </summary>
		/// <returns>The value in the base unit representation.</returns>
		private double GetValueInBaseUnit()
		{
			// Every unit is converted in two steps: to cubic metres here, then from cubic metres
			// in GetValueAs. A new unit therefore needs one factor in this switch and the matching
			// divisor in GetValueAs. Leaving either out sends that unit to the
			// NotImplementedException branch. Each factor is the number of cubic metres in one of
			// that unit. For example, 2 barrels become 2 × 0.158987294928 = 0.317974589856 m³.
			switch (Unit)
			{
				// One barrel is 0.158987294928 m³. The thousand and million barrel cases reuse
				// these digits with the decimal point moved three and six places, so the three
				// barrel factors must change together.
				case VolumeFluidCumulativeUnit.Barrel: return _value*0.158987294928;
				case VolumeFluidCumulativeUnit.BillionCubicFeet: return _value*2.8316846592e7;
				// 0.028316846592 m³ is 0.3048³, the volume of a cube one foot on a side. The
				// thousand, million, billion and trillion cubic foot factors are this value times
				// 1e3, 1e6, 1e9 and 1e12. For example, 1e9 × 0.028316846592 = 2.8316846592e7.
				case VolumeFluidCumulativeUnit.CubicFoot: return _value*0.028316846592;
				// Cubic metre is BaseUnit, so its value is returned unscaled. The factor 1 here
				// must stay in step with the BaseUnit property.
				case VolumeFluidCumulativeUnit.CubicMeter: return _value;
				case VolumeFluidCumulativeUnit.MillionBarrels: return _value*158987.294928;
				case VolumeFluidCumulativeUnit.MillionCubicMeter: return _value*1e6;
				case VolumeFluidCumulativeUnit.MillionStandardCubicFeet: return _value*28316.846592;
				case VolumeFluidCumulativeUnit.ThousandBarrels: return _value*158.987294928;
				case VolumeFluidCumulativeUnit.ThousandStandardCubicFeet: return _value*28.316846592;
				case VolumeFluidCumulativeUnit.TrillionCubicFoot: return _value*2.8316846592e10;
				default:
					// This is reached only for a unit that has no case above. Undefined is one
					// such unit, but the constructors reject it, and a default-constructed value
					// reports BaseUnit.
					throw new NotImplementedException($"Can not convert {Unit} to base units.");
			}
		}

		internal VolumeFluidCumulative ToBaseUnit()
		{
			// The result always carries BaseUnit, cubic metres, whatever the source unit was.
			var baseUnitValue = GetValueInBaseUnit();
			return new VolumeFluidCumulative(baseUnitValue, BaseUnit);
		}

		/// <summary>
		/// If the unit is already the requested one, the stored value is returned without a round
		/// trip through cubic metres. That keeps it bit-for-bit equal to what was stored and avoids
		/// a multiply-then-divide rounding error.
		/// </summary>
		private double GetValueAs(VolumeFluidCumulativeUnit unit)
		{
			if (Unit == unit)
				return _value;

			// Any unit-to-unit conversion passes through cubic metres. For example, 1 thousand
			// barrels to cubic feet is 158.987294928 m³ / 0.028316846592 ≈ 5614.58 ft³.
			var baseUnitValue = GetValueInBaseUnit();

			switch (unit)
			{
				// Each divisor here must be the same literal as the multiplier for that unit in
				// GetValueInBaseUnit. If they differ, converting a value to another unit and back
				// no longer returns the value it started with.
				case VolumeFluidCumulativeUnit.Barrel: return baseUnitValue/0.158987294928;
				case VolumeFluidCumulativeUnit.BillionCubicFeet: return baseUnitValue/2.8316846592e7;
				case VolumeFluidCumulativeUnit.CubicFoot: return baseUnitValue/0.028316846592;
				case VolumeFluidCumulativeUnit.CubicMeter: return baseUnitValue;
				case VolumeFluidCumulativeUnit.MillionBarrels: return baseUnitValue/158987.294928;
				case VolumeFluidCumulativeUnit.MillionCubicMeter: return baseUnitValue/1e6;
				case VolumeFluidCumulativeUnit.MillionStandardCubicFeet: return baseUnitValue/28316.846592;
				case VolumeFluidCumulativeUnit.ThousandBarrels: return baseUnitValue/158.987294928;
				case VolumeFluidCumulativeUnit.ThousandStandardCubicFeet: return baseUnitValue/28.316846592;
				case VolumeFluidCumulativeUnit.TrillionCubicFoot: return baseUnitValue/2.8316846592e10;
				default:
					// The message names the source unit as well as the target. That helps when the
					// missing case is in either switch.
					throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
			}
		}

		#endregion

		/// <summary>
		///     Get string representation of value and unit. The same as calling ToString(null, null).
		/// </summary>
		/// <returns>String representation.</returns>
		public override string ToString()
		{
			// ToString uses the "g" format with CurrentUICulture. Output can therefore differ
			// between machines and threads.
			return ToString("g");
		}

		/// <summary>
		///     Get string representation of value and unit given format provider. The same as calling ToString(null,
		///     formatProvider).
		/// </summary>
		/// <param name="provider">
		///     Format to use for localization and number formatting. Defaults to
		///     <see cref="UnitAbbreviationsCache.Default" /> if null.
		/// </param>
		/// <returns>String representation.</returns>
		public string ToString(IFormatProvider provider)
		{
			return ToString("g", provider);
		}

		/// <summary>
		///     Get string representation of value and unit given number of significant digits and format provider.
		/// </summary>
		/// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
		/// <param name="provider">
		///     Format to use for localization and number formatting. Defaults to
		///     <see cref="UnitAbbreviationsCache.Default" /> if null.
		/// </param>
		/// <returns>String representation.</returns>
		/// <exception cref="FormatException">
		///     The exception that is thrown when <paramref name="significantDigitsAfterRadix" />
		///     is less than zero.
		/// </exception>
		[Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
		public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
		{
			var value = Convert.ToDouble(Value);

			// The format string is worked out from the stored value and the requested digit count.
			// It is not a fixed pattern.
			string format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);

		  return ToString(provider, format);
		}

		/// <summary>
		///     Get string representation of value and unit. Using general format, see https://github.com/angularsen/UnitsNet/wiki/String-Formatting#uservisiblestringstring-iformatprovider.
		/// </summary>
		/// <param name="provider">
		///     Format to use for localization and number formatting. Defaults to
		///     <see cref="UnitAbbreviationsCache.Default" /> if null.
		/// </param>
		/// <param name="format">String format per IFormattable. Examples are "G", "g", "G6", "g4".</param>
		/// <param name="args">Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.</param>
		/// <returns>String representation.</returns>
		/// <exception cref="FormatException">
		///     The exception that is thrown when <paramref name="format" /> is <c>null</c>.
		/// </exception>
		[Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
		public string ToString(IFormatProvider provider, string format, params object[] args)
		{
			if(format == null) throw new ArgumentNullException(nameof(format));
			if (args == null) throw new ArgumentNullException(nameof(args));

			var value = Convert.ToDouble(Value);
			// A null provider falls back to CurrentUICulture, not to the invariant culture.
			provider = provider ?? CultureInfo.CurrentUICulture;

			// Value and unit abbreviation become format arguments 0 and 1, and the caller's args
			// follow them.
			object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

			return string.Format(provider, format, formatArgs);
		}

		/// <summary>
		///     Get string representation of value and unit. See https://github.com/angularsen/UnitsNet/wiki/String-Formatting#uservisiblestringformat-iformatprovider.
		/// </summary>
		/// <param name="format">String format per IFormattable. Examples are "G", "g", "G6", "g4", "s4", "s3".</param>
		/// <returns>String representation.</returns>
		/// <exception cref="FormatException">
		///     The exception that is thrown when <paramref name="format" /> is <c>null</c>.
		/// </exception>
		public string ToString(string format)
		{
			// CurrentUICulture is used for both the number and the abbreviation.
			return ToString(format, CultureInfo.CurrentUICulture);
		}

		/// <summary>
		///     Get string representation of value and unit. See https://github.com/angularsen/UnitsNet/wiki/String-Formatting
		///     and https://github.com/angularsen/UnitsNet/wiki/Supported-Formatting-Codes.
		/// </summary>
		/// <param name="format">String format per IFormattable. Examples are "s3" and "d2".</param>
		/// <param name="provider">
		///     Format to use for localization. Defaults to <see cref="UnitAbbreviationsCache.Default" /> if null.
		///     Only the symbol will be localized, not the value.
		/// </param>
		/// <returns>String representation.</returns>
		/// <exception cref="FormatException">
		///     The exception that is thrown when <paramref name="format" /> is <c>null</c>.
		/// </exception>
		public string ToString(string format, IFormatProvider provider)
		{
			// Format parsing, including the "s" and "g" codes, is handed off to QuantityFormatter.
			return QuantityFormatter.Format(this, format, provider);
		}

		#region IConvertible Methods

		/// <inheritdoc />
		TypeCode IConvertible.GetTypeCode()
		{
			return TypeCode.Object;
		}

		/// <inheritdoc />
		bool IConvertible.ToBoolean(IFormatProvider provider)
		{
			throw new InvalidCastException($"Converting {typeof(VolumeFluidCumulative)} to bool is not supported.");
		}

		/// <inheritdoc />
		byte IConvertible.ToByte(IFormatProvider provider)
		{
			// This and the other numeric IConvertible conversions use the stored value in the
			// stored unit, without converting it to cubic metres. Convert.ToByte, ToInt32 and the
			// like round to the nearest integer and throw OverflowException when the value is out
			// of range.
			return Convert.ToByte(_value);
		}

		/// <inheritdoc />
		char IConvertible.ToChar(IFormatProvider provider)
		{
			throw new InvalidCastException($"Converting {typeof(VolumeFluidCumulative)} to char is not supported.");
		}

		/// <inheritdoc />
		DateTime IConvertible.ToDateTime(IFormatProvider provider)
		{
			throw new InvalidCastException($"Converting {typeof(VolumeFluidCumulative)} to DateTime is not supported.");
		}

		/// <inheritdoc />
		decimal IConvertible.ToDecimal(IFormatProvider provider)
		{
			// Convert.ToDecimal throws OverflowException for values larger than decimal can hold.
			return Convert.ToDecimal(_value);
		}

		/// <inheritdoc />
		double IConvertible.ToDouble(IFormatProvider provider)
		{
			return Convert.ToDouble(_value);
		}

		/// <inheritdoc />
		short IConvertible.ToInt16(IFormatProvider provider)
		{
			return Convert.ToInt16(_value);
		}

		/// <inheritdoc />
		int IConvertible.ToInt32(IFormatProvider provider)
		{
			return Convert.ToInt32(_value);
		}

		/// <inheritdoc />
		long IConvertible.ToInt64(IFormatProvider provider)
		{
			return Convert.ToInt64(_value);
		}

		/// <inheritdoc />
		sbyte IConvertible.ToSByte(IFormatProvider provider)
		{
			return Convert.ToSByte(_value);
		}

		/// <inheritdoc />
		float IConvertible.ToSingle(IFormatProvider provider)
		{
			return Convert.ToSingle(_value);
		}

		/// <inheritdoc />
		string IConvertible.ToString(IFormatProvider provider)
		{
			return ToString(provider);
		}

		/// <inheritdoc />
		object IConvertible.ToType(Type conversionType, IFormatProvider provider)
		{
			// Only the quantity itself, its unit and its metadata types can be produced here. Any
			// other target type throws InvalidCastException.
			if (conversionType == typeof(VolumeFluidCumulative))
			    return this;
		    else if (conversionType == typeof(VolumeFluidCumulativeUnit))
			    return Unit;
			else if (conversionType == typeof(QuantityType))
				return VolumeFluidCumulative.QuantityType;
			else if(conversionType == typeof(QuantityInfo))
				return VolumeFluidCumulative.Info;
			else if(conversionType == typeof(BaseDimensions))
				return VolumeFluidCumulative.BaseDimensions;
		    else
			    throw new InvalidCastException($"Converting {typeof(VolumeFluidCumulative)} to {conversionType} is not supported.");
		}

		/// <inheritdoc />
		ushort IConvertible.ToUInt16(IFormatProvider provider)
		{
			return Convert.ToUInt16(_value);
		}

		/// <inheritdoc />
		uint IConvertible.ToUInt32(IFormatProvider provider)
		{
			return Convert.ToUInt32(_value);
		}

		/// <inheritdoc />
		ulong IConvertible.ToUInt64(IFormatProvider provider)
		{
			return Convert.ToUInt64(_value);
		}

		#endregion

	}
}
