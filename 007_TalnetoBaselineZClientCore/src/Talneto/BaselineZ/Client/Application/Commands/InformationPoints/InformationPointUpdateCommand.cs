using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.IO;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.Application.Commands.InformationPoints;

/// <summary>
/// Replaces the information point with the given details on the target; the location is a depth
/// on a wellbore or a point in space.
/// </summary>
public sealed record InformationPointUpdateCommand(InformationPointModel InformationPoint, IModelBase Target) : ICommand
{
    public string? Text { get; init; }

    public ColorModel? Color { get; init; }

    public string? Category { get; init; }

    public PointLocation? Location { get; init; }

    public List<InformationPointFile> Files { get; init; } = [];

    public abstract record PointLocation;

    public sealed record DepthLocation(double Md, double Angle) : PointLocation;

    public sealed record Point3DLocation(double X, double Y, double Z) : PointLocation;

    public sealed record InformationPointFile(IFile File, bool Selected);
}
