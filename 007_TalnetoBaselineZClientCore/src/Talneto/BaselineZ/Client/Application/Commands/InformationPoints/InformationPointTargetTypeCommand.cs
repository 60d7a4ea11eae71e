using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Commands;

namespace Talneto.BaselineZ.Client.Application.Commands.InformationPoints;

/// <summary>
/// Tells which kind of information point the item would take.
/// </summary>
public sealed record InformationPointTargetTypeCommand(IModelBase? Target) : ICommand<InformationPointTargetType>;
