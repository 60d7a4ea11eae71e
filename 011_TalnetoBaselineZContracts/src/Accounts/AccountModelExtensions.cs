using System.Linq;

namespace Talneto.BaselineZ.Contracts.Accounts
{
    public static class AccountModelExtensions
    {
        /// <summary>
        /// The roles as one comma-separated line; empty when the account has none.
        /// </summary>
        public static string GetRolesDescription(this AccountModel account)
            => string.Join(", ", account.Roles ?? Enumerable.Empty<string>());
    }
}
