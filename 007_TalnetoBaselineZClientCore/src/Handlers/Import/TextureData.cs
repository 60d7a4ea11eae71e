/*
 * Holds a named texture's bytes; its hash is computed on first access and then reused.
 */
using Talneto.BaselineZ.Client.Data.Repository;

namespace Talneto.BaselineZ.Client.Core.Handlers.Import;

public record TextureData(string Name, byte[] Data)
{
    private readonly Lazy<IHash> m_hash = new(() => HashFactory.Default.ComputeHash(Data));
    public IHash Hash => m_hash.Value;
}
