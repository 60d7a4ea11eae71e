/*
 * Treats two Results as equal when their status code, message and details all match. The same
 * reference or two nulls count as equal, and a single null does not.
 */
namespace Talneto.BaselineZ.Contracts
{
    public sealed class ResultComparer : IEqualityComparer<Result>
    {
        public static ResultComparer Default { get; } = new ResultComparer();

        public bool Equals(Result? x, Result? y)
        {
            if (ReferenceEquals(x, y)) return true;
            if (x is null || y is null) return false;
            return
                x!.StatusCode == y!.StatusCode &&
                Equals(x.Message, y.Message) &&
                Equals(x.Details, y.Details);
        }

        /// <summary>
        /// Results that differ only in message or details share a hash but still compare as
        /// unequal.
        /// </summary>
        public int GetHashCode(Result obj) => obj.StatusCode;
    }
}
