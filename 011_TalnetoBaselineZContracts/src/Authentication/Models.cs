/*
 * Reads identifiers from a claims principal and holds a token with its expiration; TryGetValue and
 * GetObjectId both rely on GetFirstValue's case-insensitive, first-non-empty lookup.
 */
using System;
using System.Security.Claims;
using System.Linq;

namespace Talneto.BaselineZ.Contracts.Authentication
{
    public sealed class AuthenticationToken
    {
        public string Token { get; set; }
        public DateTime Expiration { get; set; }
    }

    public static class ClaimsPrincipalEx
    {
        private const string Oid = "oid";
        private const string ObjectId = "http://schemas.microsoft.com/identity/claims/objectidentifier";
        private const string Sub = "sub";

        /// <summary>
        /// Names are tried in order; only the first claim per name counts, and null results when
        /// none has a value.
        /// </summary>
        public static string GetFirstValue(this ClaimsPrincipal principal, params string[] claimNames) =>
            claimNames.Select(x => principal.FindFirst(c => c.Type.Equals(x, StringComparison.OrdinalIgnoreCase))).
                Where(x => x != null).Select(x => x.Value).FirstOrDefault(x => !string.IsNullOrEmpty(x));

        public static bool TryGetValue(this ClaimsPrincipal principal, string claim, out string value)
        {
            value = principal.GetFirstValue(claim);
            return !string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// Tries oid, its URI form, sub, then NameIdentifier, in that order.
        /// </summary>
        public static string GetObjectId(this ClaimsPrincipal principal) => principal.GetFirstValue(
            Oid, ObjectId, Sub, ClaimTypes.NameIdentifier);
    }
}
