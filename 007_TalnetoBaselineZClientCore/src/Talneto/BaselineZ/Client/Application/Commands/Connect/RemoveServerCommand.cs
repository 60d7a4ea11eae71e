using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Infrastructure.Commands;

namespace Talneto.BaselineZ.Client.Application.Commands.Connect;

/// <summary>
/// Takes the server off the known servers.
/// </summary>
public sealed record RemoveServerCommand(BaselineZServer Server) : ICommand;
