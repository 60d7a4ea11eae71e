namespace Talneto.BaselineZ.Contracts.Authentication
{
    /// <summary>
    /// Represents OIDC configuration.
    /// </summary>
    /// <param name="AuthorityV2">The Authority v2.</param>
    /// <param name="ClientId">The Client ID.</param>
    public record OidcConfig(string AuthorityV2, string ClientId)
    {
        /// <summary>
        /// Removes every "/v2.0", e.g. ".../tenant/v2.0" becomes ".../tenant".
        /// </summary>
        [System.Obsolete]
        public string Authority => AuthorityV2.Replace("/v2.0", string.Empty);
        public bool ValidateAuthority { get; set; }
        /// <summary>
        /// Defaults to empty so callers can enumerate without a null check.
        /// </summary>
        public string[] Scopes { get; set; } = [];
    }

    public sealed class ServerConfig
    {
        public OidcConfig AzureAdB2C { get; set; }
        public string ApiServer { get; set; }
    }
}
