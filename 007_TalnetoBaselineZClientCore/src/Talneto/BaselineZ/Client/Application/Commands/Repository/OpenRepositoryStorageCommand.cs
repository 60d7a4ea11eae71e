/*
 * Declares a command that takes no arguments and returns no value.
 */
using Talneto.BaselineZ.Client.Infrastructure.Commands;

namespace Talneto.BaselineZ.Client.Application.Commands.Repository;

public sealed record OpenRepositoryStorageCommand : ICommand;
