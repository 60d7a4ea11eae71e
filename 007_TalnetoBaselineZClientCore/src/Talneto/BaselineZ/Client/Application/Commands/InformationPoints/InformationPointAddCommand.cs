using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Commands;

namespace Talneto.BaselineZ.Client.Application.Commands.InformationPoints;

/// <summary>
/// Adds an information point to the item; the result is the new point.
/// </summary>
public sealed record InformationPointAddCommand(IModelBase? Target) : ICommand<InformationPointModel>;
