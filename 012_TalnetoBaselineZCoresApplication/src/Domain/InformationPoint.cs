/*
 * Wraps an imported point as a CoreItem, taking its name from Point.Name at construction.
 */
#nullable enable
using Talneto.BaselineZ.Client.Application.Commands.InformationPoints;

namespace Talneto.BaselineZ.Cores.Application.Domain;

public record InformationPoint(InformationPointsImportCommand.InformationPoint Point) : CoreItem(Point.Name);
