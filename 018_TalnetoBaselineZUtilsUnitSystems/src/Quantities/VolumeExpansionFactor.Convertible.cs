/*
 * Implements IConvertible for VolumeExpansionFactor. The numeric conversions pass the raw stored
 * _value through System.Convert, so the result is the number in the instance's own unit, not in
 * the base unit One. Integer targets round to the nearest even integer, so 2.5 becomes 2, and they
 * throw OverflowException when out of range. Conversions to bool, char and DateTime always throw
 * InvalidCastException. The string conversion uses the "g" format. ToType hands back either the
 * quantity itself or its unit and type metadata.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using JetBrains.Annotations;
using UnitsNet;
using UnitsNet.InternalHelpers;
using Talneto.BaselineZ.Utils.UnitSystems.Units;

// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    public partial struct VolumeExpansionFactor
    {
        /// <inheritdoc />
        TypeCode IConvertible.GetTypeCode() => TypeCode.Object;

        /// <inheritdoc />
        bool IConvertible.ToBoolean(IFormatProvider provider) =>
            throw new InvalidCastException(string.Format("Converting {0} to bool is not supported.", typeof(VolumeExpansionFactor)));

        /// <inheritdoc />
        byte IConvertible.ToByte(IFormatProvider provider) => Convert.ToByte(_value);

        /// <inheritdoc />
        char IConvertible.ToChar(IFormatProvider provider) =>
            throw new InvalidCastException(string.Format("Converting {0} to char is not supported.", typeof(VolumeExpansionFactor)));

        /// <inheritdoc />
        DateTime IConvertible.ToDateTime(IFormatProvider provider) =>
            throw new InvalidCastException(string.Format("Converting {0} to DateTime is not supported.", typeof(VolumeExpansionFactor)));

        /// <inheritdoc />
        decimal IConvertible.ToDecimal(IFormatProvider provider) => Convert.ToDecimal(_value);

        /// <inheritdoc />
        double IConvertible.ToDouble(IFormatProvider provider) => Convert.ToDouble(_value);

        /// <inheritdoc />
        short IConvertible.ToInt16(IFormatProvider provider) => Convert.ToInt16(_value);

        /// <inheritdoc />
        int IConvertible.ToInt32(IFormatProvider provider) => Convert.ToInt32(_value);

        /// <inheritdoc />
        long IConvertible.ToInt64(IFormatProvider provider) => Convert.ToInt64(_value);

        /// <inheritdoc />
        sbyte IConvertible.ToSByte(IFormatProvider provider) => Convert.ToSByte(_value);

        /// <inheritdoc />
        float IConvertible.ToSingle(IFormatProvider provider) => Convert.ToSingle(_value);

        /// <inheritdoc />
        string IConvertible.ToString(IFormatProvider provider) => ToString("g", provider);

        /// <inheritdoc />
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // The checks run in order, and the first exact Type match wins. Subtypes and
            // interfaces are not matched.
            if (conversionType == typeof(VolumeExpansionFactor))
                return this;
            // Unit falls back to BaseUnit for a default-constructed value, so this never returns a
            // null unit.
            if (conversionType == typeof(VolumeExpansionFactorUnit))
                return Unit;
            // This is the static QuantityType, which is set to Undefined for this quantity.
            if (conversionType == typeof(UnitsNet.QuantityType))
                return QuantityType;
            if (conversionType == typeof(UnitsNet.QuantityInfo))
                return Info;
            if (conversionType == typeof(UnitsNet.BaseDimensions))
                return BaseDimensions;

            throw new InvalidCastException(string.Format("Converting {0} to {1} is not supported.", typeof(VolumeExpansionFactor), conversionType));
        }

        /// <inheritdoc />
        ushort IConvertible.ToUInt16(IFormatProvider provider) => Convert.ToUInt16(_value);

        /// <inheritdoc />
        uint IConvertible.ToUInt32(IFormatProvider provider) => Convert.ToUInt32(_value);

        /// <inheritdoc />
        ulong IConvertible.ToUInt64(IFormatProvider provider) => Convert.ToUInt64(_value);
    }
}
