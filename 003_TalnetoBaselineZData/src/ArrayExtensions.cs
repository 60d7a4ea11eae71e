using System.Runtime.InteropServices;
using System.Security.Cryptography;
using Talneto.BaselineZ.Data.Repository;

namespace Talneto.BaselineZ.Data
{
    /// <summary>
    /// Raw copies of primitive arrays to and from bytes, in the machine's byte order and with no
    /// header: the element type comes from the content type it is stored under.
    /// </summary>
    public static class ArrayExtensions
    {
        public static byte[] SerializeToBinaryUnsafe<T>(this T[] array) where T : unmanaged
        {
            return MemoryMarshal.AsBytes(array.AsSpan()).ToArray();
        }

        /// <summary>
        /// Trailing bytes that do not fill a whole element are dropped.
        /// </summary>
        public static T[] DeserializeFromBinaryUnsafe<T>(this byte[] data) where T : unmanaged
        {
            return MemoryMarshal.Cast<byte, T>(data).ToArray();
        }

        /// <summary>
        /// The SHA-256 hash of the bytes, as a stored hash.
        /// </summary>
        public static HashUnion ComputeSHA256Hash(this byte[] data)
        {
            return HashUnion.FromSha256Hash(new Sha256HashT { Data = SHA256.HashData(data) });
        }
    }
}
