namespace Talneto.BaselineZ.Contracts.Accounts
{
    /// <summary>
    /// The licence tiers, lowest first: Viewer is what a session without a licence falls back to,
    /// Free the free tier, Trial an evaluation with the full feature set.
    /// </summary>
    public enum License
    {
        Viewer,
        Free,
        Pro,
        Trial,
        Enterprise
    }

    public static class LicenseExtensions
    {
        /// <summary>
        /// True for Pro and every tier above it; false without a licence.
        /// </summary>
        public static bool IsProOrHigher(this LicenseModel? license)
            => license is not null && license.License >= License.Pro;
    }
}
