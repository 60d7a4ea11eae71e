using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.Geometry;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.Application.Commands.InformationPoints;

/// <summary>
/// Imports information points, each attached to its target: a point at a depth on a wellbore, or a
/// point in space.
/// </summary>
public sealed record InformationPointsImportCommand(IReadOnlyList<InformationPointsImportCommand.InformationPoint> Points) : ICommand
{
    public abstract record InformationPoint(IModelBase Target, string Name)
    {
        public string? Text { get; init; }

        public string? Category { get; init; }

        public string[] Files { get; init; } = [];

        public ColorModel Color { get; init; } = ColorModel.White;
    }

    public sealed record WellboreInformationPoint(IModelBase Target, string Name, double Md, double Angle)
        : InformationPoint(Target, Name);

    public sealed record GeneralInformationPoint(IModelBase Target, string Name, Point3D Location)
        : InformationPoint(Target, Name);
}
