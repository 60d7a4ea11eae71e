using System;
using System.Globalization;
using System.Linq;

namespace Talneto.BaselineZ.Data.Geometry
{
    /// <summary>
    ///     Based on https://en.wikipedia.org/wiki/Minifloat#Float8_(1.4.3)
    ///     I.e. Sign + 4 bits exponent + 3 bits mantissa
    /// </summary>
    [Serializable]
    public readonly struct Float8 : IComparable, IFormattable, IComparable<Float8>, IEquatable<Float8>
    {
        public static readonly Float8 MinValue = new Float8((byte)247);
        public static readonly Float8 Epsilon = new Float8((byte)1);
        /// <summary>
        /// Byte 119 has exponent field 14 and mantissa 7, which is 1.875 × 2^16 = 122880.
        /// </summary>
        public static readonly Float8 MaxValue = new Float8((byte)119);
        public static readonly Float8 PositiveInfinity = new Float8((byte)120);
        public static readonly Float8 NegativeInfinity = new Float8((byte)248);
        public static readonly Float8 NaN = new Float8((byte)255);

        private readonly byte m_value;

        public Float8(double value) : this((float)value)
        {
        }

        public Float8(float value) => m_value = Float8Converter.GetBitsFromSingle(value);
        public Float8(byte value)
        {
            m_value = value;
            m_value = value;
        }

        // System.IComparable

        int IComparable.CompareTo(object obj) => obj is Float8 other ? CompareTo(other) : ToSingle().CompareTo(obj);

        public TypeCode GetTypeCode() => TypeCode.Object;

        public byte ToByte() => m_value;
        public float ToSingle() => Float8Converter.ConvertBitsToSingle(m_value);
        public double ToDouble() => ToSingle();

        // System.IComparable<Float8>

        public int CompareTo(Float8 other) => ToSingle().CompareTo(other.ToSingle());

        /// <summary>
        /// This tests for an all-ones exponent with a nonzero mantissa, under either sign. Equals
        /// is false for NaN, but CompareTo uses float.CompareTo, which returns 0 for two NaNs.
        /// </summary>
        public static bool IsNaN(in Float8 float8) => (float8.m_value & 248) == 248 && (float8.m_value & 7) != 0;

        // System.IEquatable<Float8>

        public bool Equals(Float8 other) => !IsNaN(in this) && !IsNaN(in other) && m_value == other.m_value;

        // Equals

        public override bool Equals(object obj) => obj is Float8 float8 && Equals(float8);

        public override int GetHashCode() => m_value.GetHashCode();

        // ToString, IFormattable

        public string ToString(string format, IFormatProvider formatProvider) => ToSingle().ToString(formatProvider);
        public override string ToString() => ToSingle().ToString(CultureInfo.InvariantCulture);
    }
    public static class Float8Converter
    {
        private const int M3 = 3;
        private const int M20M3 = 20;
        private const int Mf = 15;
        private const int Up = 2;

        /// <summary>
        /// This table is built once for all 256 bytes, so each conversion is a single array read.
        /// </summary>
        private static readonly float[] ByteToFloatLookup = Enumerable.Range(0, 256).Select(i => ComputeSingle((byte)i)).ToArray();

        public static byte GetBitsFromSingle(float value)
        {
            var intValue = BitConverter.ToInt32(BitConverter.GetBytes(value), 0);
            // Float bit 31 moves to bit 7.
            var sign = (intValue >> 24) & 128;
            var exponent = (intValue >> 23) & 255;
            // Twenty is 23 minus 3, so this keeps the top three of the 23 float mantissa bits and
            // truncates the rest without rounding.
            var mantissa = (intValue >> M20M3) & 7;

            // Special case for NaN and Inf
            if (exponent == 255)
            {
                return (byte)(sign | 120 | mantissa);
            }
            // for normalised values we rebase the value to match the float8 values
            exponent = exponent - 127 - Up;
            // Double clamping (to avoid the case of exp being negative or bigger then max, causing overflow)
            if (exponent < 0)
            {
                // Magnitudes below 2^2, including zero, keep only the sign bit.
                return (byte)sign;
            }
            if (exponent >= Mf)
            {
                // Nan and Inf Exponent is represented with all bits being one
                return (byte)(sign | 120);
            }

            // For example, 6.0f is 1.5 × 2^2 with float exponent 129. That rebases to field 0 with
            // mantissa bits 100, giving byte 4.
            return (byte)(sign | (exponent << M3) | mantissa);
        }

        public static byte GetBitsFromDouble(double value) => GetBitsFromSingle((float)value);

        public static float ConvertBitsToSingle(byte value) => ByteToFloatLookup[value];

        /// <summary>
        /// Values outside 0..255 throw IndexOutOfRangeException.
        /// </summary>
        public static float ConvertBitsToSingle(int value) => ByteToFloatLookup[value];

        internal static float ComputeSingle(byte value)
        {
            // 1. Extract sign (bit 7)
            var sign = (value & 128) == 128;
            // figure out the exponent by shifting the value bits and masking
            var exponent = (value >> M3) & Mf;

            // (value & 0b111) finds the bottom three bits
            // which are the mantissa. 
            var mantissa = value & 7;

            // Deal with Infinity and NaN
            if (exponent == Mf)
            {
                if (mantissa != 0)
                {
                    return float.NaN;
                }

                if (!sign)
                {
                    return float.PositiveInfinity;
                }
                return float.NegativeInfinity;
            }

            // The bias of 127 plus Up undoes the rebase, so byte 4 reads back as (1 + 4/8) × 2^2 =
            // 6.
            exponent = exponent + 127 + Up;
            return BitConverter.ToSingle(BitConverter.GetBytes((sign ? int.MinValue : 0) | (exponent << 23) | (mantissa << M20M3)), 0);
        }
    }
}
