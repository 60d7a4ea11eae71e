using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Infrastructure.Commands;

namespace Talneto.BaselineZ.Client.Application.Commands.Connect;

/// <summary>
/// Checks that the address answers as a BaselineZ server without connecting to it; the result is
/// the server to connect to. A blank storage location means the default folder.
/// </summary>
public sealed record TryConnectCommand(string Url, bool AcceptAllCertificates, string? StorageLocation) : ICommand<BaselineZServer>;
