/*
 * Computes, once per sample type, its limits and its missing-value marker. The static constructor
 * runs on the first use of OutOfRange<T> for a given T and picks values by TypeCode. It boxes them
 * so one switch serves every T, and the casts back unbox them to T. A T outside the ten listed
 * numeric types throws NotSupportedException, which surfaces as a TypeInitializationException on
 * first access.
 */
using System;

namespace Talneto.BaselineZ.Data.Geometry;

/// <summary>
/// Limits of a sample type and the value that marks a missing sample: NaN for floating point,
/// the smallest value for signed and the largest for unsigned integers.
/// </summary>
public static class OutOfRange<T>
{
    public static readonly T MinValue;

    public static readonly T MaxValue;

    public static readonly T Undefined;

    static OutOfRange()
    {
        object min, max, undefined;
        switch (Type.GetTypeCode(typeof(T)))
        {
            case TypeCode.SByte: min = sbyte.MinValue; max = sbyte.MaxValue; undefined = min; break;
            case TypeCode.Byte: min = byte.MinValue; max = byte.MaxValue; undefined = max; break;
            case TypeCode.Int16: min = short.MinValue; max = short.MaxValue; undefined = min; break;
            case TypeCode.UInt16: min = ushort.MinValue; max = ushort.MaxValue; undefined = max; break;
            case TypeCode.Int32: min = int.MinValue; max = int.MaxValue; undefined = min; break;
            case TypeCode.UInt32: min = uint.MinValue; max = uint.MaxValue; undefined = max; break;
            case TypeCode.Int64: min = long.MinValue; max = long.MaxValue; undefined = min; break;
            case TypeCode.UInt64: min = ulong.MinValue; max = ulong.MaxValue; undefined = max; break;
            // float.MinValue is the most negative finite float, not the smallest positive one.
            case TypeCode.Single: min = float.MinValue; max = float.MaxValue; undefined = float.NaN; break;
            case TypeCode.Double: min = double.MinValue; max = double.MaxValue; undefined = double.NaN; break;
            default: throw new NotSupportedException($"{typeof(T)} is not a sample type.");
        }

        MinValue = (T)min;
        MaxValue = (T)max;
        Undefined = (T)undefined;
    }
}
