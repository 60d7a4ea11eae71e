/*
 * Wellbore item built on CoreItem, holding depth, a 3D location, color and station count; Name
 * passes to CoreItem's constructor.
 */
using Talneto.BaselineZ.Client.Infrastructure.Geometry;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Cores.Application.Domain;

public record Wellbore(string Name,
                       double Depth,
                       Point3D Location,
                       ColorModel Color,
                       int NrOfStations) : CoreItem(Name);
