using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.Application.Commands.Connect;

/// <summary>
/// Connects to the server; the result is the server's isAlive answer.
/// </summary>
public sealed record ConnectCommand(BaselineZServer Server) : ICommand<IsAliveModel>;
