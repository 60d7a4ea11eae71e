using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Data.Domain
{
    /// <summary>
    /// Stored colours hold channels from 0 to 1; the models hold bytes from 0 to 255.
    /// </summary>
    public static class ColorExtensions
    {
        public static ColorT ToColorT(this System.Drawing.Color color)
        {
            return ToColorT(color.R, color.G, color.B, color.A);
        }

        /// <summary>
        /// A null colour stays null.
        /// </summary>
        public static ColorT ToColorT(this ColorModel color)
        {
            return color == null ? null : ToColorT(color.R, color.G, color.B, color.A);
        }

        /// <summary>
        /// Channels outside 0..1 are clamped; a null colour stays null.
        /// </summary>
        public static ColorModel ToColorModel(this ColorT color)
        {
            return color == null ? null : new ColorModel(ToByte(color.R), ToByte(color.G), ToByte(color.B), ToByte(color.A));
        }

        private static ColorT ToColorT(byte r, byte g, byte b, byte a)
        {
            return new ColorT { R = r / 255f, G = g / 255f, B = b / 255f, A = a / 255f };
        }

        private static byte ToByte(float channel)
        {
            return (byte)Math.Round(Math.Clamp(channel, 0f, 1f) * 255f);
        }
    }
}
