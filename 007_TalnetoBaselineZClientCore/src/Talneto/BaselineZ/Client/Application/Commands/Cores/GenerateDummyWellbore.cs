using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.Geometry;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.Application.Commands.Cores;

/// <summary>
/// Creates a vertical wellbore from the location down to the depth, with the given number of
/// stations; the result is the new wellbore.
/// </summary>
public sealed record GenerateDummyWellbore(string Name, Point3D Location, double Depth, ColorModel Color, int NrOfStations)
    : ICommand<WellboreModel>;
