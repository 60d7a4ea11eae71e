/*
 * SHA-256 hash value holding exactly 32 bytes. Equality compares the bytes, and the hash code
 * comes from the hex string, computed once on first use.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;

namespace Talneto.BaselineZ.Client.Data.Repository
{
    internal sealed class SHA256Hash : IHash, IEquatable<IHash>
    {
        private const int BytesLength = 32;

        private readonly Lazy<int> m_lazyHashCode;

        /// <summary>
        /// Any length other than 32 throws ArgumentOutOfRangeException.
        /// </summary>
        public SHA256Hash(byte[] bytes)
        {
            if (bytes.Length != BytesLength)
            {
                throw new ArgumentOutOfRangeException(nameof(bytes));
            }

            Bytes = bytes;
            m_lazyHashCode = new Lazy<int>(() => ToString().GetHashCode());
        }

        public byte[] Bytes { get; }

        /// <summary>
        /// Only another SHA256Hash can be equal; any other IHash implementation compares false.
        /// </summary>
        public bool Equals(IHash obj)
        {
            return obj is SHA256Hash && Equals((SHA256Hash) obj);
        }

        public static SHA256Hash ComputeHash(byte[] bytes)
        {
            using (var hasher = SHA256.Create())
            {
                return new SHA256Hash(hasher.ComputeHash(bytes));
            }
        }

        /// <summary>
        /// The same array instance short-circuits to true; otherwise the bytes are compared one by
        /// one.
        /// </summary>
        private bool Equals(SHA256Hash other)
        {
            return 
                Bytes == other.Bytes || 
                Bytes.AsSpan().SequenceEqual(other.Bytes);
        }

        public override bool Equals(object obj)
        {
            return obj is SHA256Hash && Equals((SHA256Hash)obj);
        }

        public override int GetHashCode()
        {
            return m_lazyHashCode.Value;
        }

        public override string ToString()
        {
            // Each byte becomes two uppercase hex digits, so 0x0A, 0xFF gives "0AFF" and a full
            // hash gives 64 characters.
            return string.Join(string.Empty, Bytes.Select(x => x.ToString("X2")));
        }

        public static readonly IHash Empty = new SHA256Hash(new byte[BytesLength]);
    }
}
