namespace Talneto.BaselineZ.Client.Application.Client;

/// <summary>
/// Gives the signed-in user's access token for the connected server.
/// </summary>
public interface IAccessTokenProvider
{
    /// <summary>
    /// The server the tokens are for; setting it changes the authentication state.
    /// </summary>
    BaselineZServer? ConnectedServer { get; set; }

    /// <summary>
    /// Raised when the user signs in or out, or the server changes.
    /// </summary>
    event EventHandler? AuthStateHasChanged;

    /// <summary>
    /// The current token, or null when no user is signed in.
    /// </summary>
    Task<string?> GetTokenAsync();
}
