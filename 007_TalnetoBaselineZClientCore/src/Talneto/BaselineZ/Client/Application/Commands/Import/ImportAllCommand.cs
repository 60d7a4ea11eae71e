using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Commands;

namespace Talneto.BaselineZ.Client.Application.Commands.Import;

/// <summary>
/// Imports every given model of the repository into the local solution.
/// </summary>
public sealed record ImportAllCommand(IEnumerable<IModelBase> Models) : ICommand;
