/*
 * Holds an RGBA colour as four bytes, with ready-made transparent, black and white instances. It
 * converts to and from a single int through BitConverter, so the byte order follows the machine's
 * endianness.
 */
namespace Talneto.BaselineZ.Contracts
{
    public record ColorModel
    {
        public static readonly ColorModel Transparent = new(0, 0, 0, 0);
        public static readonly ColorModel Black = new(0, 0, 0, 0xff);
        public static readonly ColorModel White = new(0xff, 0xff, 0xff, 0xff);

        public ColorModel()
        { }

        public ColorModel(byte r, byte g, byte b)
            : this(r, g, b, 0xff)
        { }
        public ColorModel(byte r, byte g, byte b, byte a)
        {
            R = r;
            G = g;
            B = b;
            A = a;
        }

        public byte R { get; init; }
        public byte G { get; init; }
        public byte B { get; init; }
        public byte A { get; init; }

        /// <summary>
        /// A null input gives a null result. Otherwise the int's bytes are taken as R, G, B and A
        /// in the order BitConverter returns them; on little-endian hardware 0x11223344 gives
        /// R=0x44, G=0x33, B=0x22 and A=0x11.
        /// </summary>
        public static ColorModel? FromInt32(int? rgba)
        {
            if (rgba == null) return null;
            var bytes = BitConverter.GetBytes(rgba.Value);
            return new ColorModel(bytes[0], bytes[1], bytes[2], bytes[3]);
        }

        /// <summary>
        /// Packs the bytes in the same order FromInt32 reads them, so on one machine ToInt32 and
        /// FromInt32 reverse each other.
        /// </summary>
        public int ToInt32()
        {
            var bytes = new byte[] { R, G, B, A };
            return BitConverter.ToInt32(bytes, 0);
        }
    }
}
