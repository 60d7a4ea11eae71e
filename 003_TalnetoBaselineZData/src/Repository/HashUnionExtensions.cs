using System;

namespace Talneto.BaselineZ.Data.Repository
{
    public static class HashUnionExtensions
    {
        /// <summary>
        /// The hash bytes as upper-case hex, two digits per byte.
        /// </summary>
        public static string ToHashString(this HashUnion hash)
        {
            switch (hash?.Type)
            {
                case Hash.Sha256Hash:
                    return Convert.ToHexString(hash.AsSha256Hash().Data);
                default:
                    throw new NotSupportedException($"Hash type {hash?.Type} has no string form.");
            }
        }

        /// <summary>
        /// Reads the hex form written by <see cref="ToHashString"/>; 64 digits are a SHA-256 hash.
        /// </summary>
        public static HashUnion FromHashString(string hash)
        {
            var bytes = Convert.FromHexString(hash);
            if (bytes.Length != 32)
            {
                throw new FormatException($"'{hash}' is not a SHA-256 hash.");
            }

            return HashUnion.FromSha256Hash(new Sha256HashT { Data = bytes });
        }
    }
}
