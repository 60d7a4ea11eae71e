using Talneto.BaselineZ.Client.Infrastructure.Commands;

namespace Talneto.BaselineZ.Client.Application.Commands.Connect;

/// <summary>
/// Shows the BaselineZ portal page, where the user signs in and picks the server.
/// </summary>
public sealed record ShowBaselineZCommand : ICommand;
