using System;

namespace Talneto.BaselineZ.Client.Data.Repository
{
    /// <summary>
    /// Content hash of a repository object; equal contents give equal hashes.
    /// </summary>
    public interface IHash : IEquatable<IHash>
    {
    }
}
