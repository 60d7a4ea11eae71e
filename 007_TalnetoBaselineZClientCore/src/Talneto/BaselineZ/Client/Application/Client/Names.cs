namespace Talneto.BaselineZ.Client.Application.Client;

/// <summary>
/// Names of the HTTP clients the client factory hands out.
/// </summary>
public static class Names
{
    /// <summary>
    /// The client for the connected server.
    /// </summary>
    public const string HttpClient = "BaselineZ";
}
