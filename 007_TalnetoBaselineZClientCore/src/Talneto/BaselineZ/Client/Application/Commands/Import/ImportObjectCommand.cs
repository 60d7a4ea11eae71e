using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Commands;

namespace Talneto.BaselineZ.Client.Application.Commands.Import;

/// <summary>
/// Imports one model of the repository, by its id, into the local solution.
/// </summary>
public sealed record ImportObjectCommand<T>(ModelId<T> Id) : ICommand
    where T : IModelBase;
