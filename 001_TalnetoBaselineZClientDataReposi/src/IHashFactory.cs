/*
 * Turns content bytes, or an already computed SHA-256 digest, into an IHash.
 */
namespace Talneto.BaselineZ.Client.Data.Repository
{
    public interface IHashFactory
    {
        IHash ComputeHash(byte[] bytes);

        IHash FromSha256Bytes(byte[] hash);
    }
}
