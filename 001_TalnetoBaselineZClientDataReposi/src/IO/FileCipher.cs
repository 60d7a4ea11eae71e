using System;
using System.Security.Cryptography;
using System.Text;

namespace Talneto.BaselineZ.Client.Data.Repository.IO
{
    /// <summary>
    /// Encrypts stored files with the project's key: AES-256 (key = SHA-256 of the project key) in
    /// counter mode, each file starting with its own random 16-byte counter. Without a key, files
    /// are stored as they are.
    /// </summary>
    internal static class FileCipher
    {
        private const int HeaderLength = 16;

        public static byte[] Encrypt(string key, byte[] data)
        {
            if (string.IsNullOrEmpty(key))
            {
                return data;
            }
            var result = new byte[HeaderLength + data.Length];
            RandomNumberGenerator.Fill(result.AsSpan(0, HeaderLength));
            Apply(key, result.AsSpan(0, HeaderLength), data, result.AsSpan(HeaderLength));
            return result;
        }

        public static byte[] Decrypt(string key, byte[] data)
        {
            if (string.IsNullOrEmpty(key))
            {
                return data;
            }
            var result = new byte[data.Length - HeaderLength];
            Apply(key, data.AsSpan(0, HeaderLength), data.AsSpan(HeaderLength), result);
            return result;
        }

        /// <summary>
        /// The length of the content that a stored file of the given length holds.
        /// </summary>
        public static long GetContentLength(string key, long length)
        {
            return string.IsNullOrEmpty(key) ? length : Math.Max(0, length - HeaderLength);
        }

        private static void Apply(string key, ReadOnlySpan<byte> counter, ReadOnlySpan<byte> input, Span<byte> output)
        {
            var blocks = (input.Length + HeaderLength - 1) / HeaderLength;
            var counters = new byte[blocks * HeaderLength];
            var current = counter.ToArray();
            for (var i = 0; i < blocks; i++)
            {
                current.CopyTo(counters, i * HeaderLength);
                // Big-endian increment of the whole 16-byte counter.
                for (var j = HeaderLength - 1; j >= 0 && ++current[j] == 0; j--)
                {
                }
            }

            using var aes = Aes.Create();
            aes.Key = SHA256.HashData(Encoding.UTF8.GetBytes(key));
            var stream = aes.EncryptEcb(counters, PaddingMode.None);
            for (var i = 0; i < input.Length; i++)
            {
                output[i] = (byte)(input[i] ^ stream[i]);
            }
        }
    }
}
