namespace Talneto.BaselineZ.Client.Application.Client;

/// <summary>
/// A server the client knows: its address and name, whether it answered as a BaselineZ server,
/// whether its certificate is trusted without checks, and the local storage folder (null for the
/// default folder).
/// </summary>
public sealed record BaselineZServer(
    Uri Url,
    string? Name,
    bool Verified = false,
    bool AcceptAllCertificates = false,
    string? CustomPath = null);
