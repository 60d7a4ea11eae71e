/*
 * Exposes one shared IHashFactory that produces SHA-256 hashes, either by hashing raw bytes or by
 * wrapping an existing SHA-256 digest.
 */
using Talneto.BaselineZ.Data.Repository;
using System.Security.Cryptography;

namespace Talneto.BaselineZ.Client.Data.Repository
{
    public static class HashFactory
    {
        private class DefaultHashFactory : IHashFactory
        {
            public IHash ComputeHash(byte[] bytes)
            {
                return SHA256Hash.ComputeHash(bytes);
            }

            public IHash FromSha256Bytes(byte[] hash)
            {
                return new SHA256Hash(hash);
            }
        }

        /// <summary>
        /// Created once when the type initializes and shared by every caller.
        /// </summary>
        public static IHashFactory Default { get; } = new DefaultHashFactory();
    }
}
