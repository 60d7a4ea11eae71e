using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Infrastructure.Commands;

namespace Talneto.BaselineZ.Client.Application.Commands.Cores;

/// <summary>
/// Imports a core set of the given name from the core image files, grouped per core; the result is
/// the new core set. Depths and diameters are in SI units.
/// </summary>
public sealed record CoresImportCommand(string Name) : ICommand<CoreSetModel>
{
    public CoreDataRow[] Cores { get; init; } = [];

    public sealed record CoreDataRow(string Name, int Type, WellboreModel Wellbore)
    {
        public ImageDataRow[] Images { get; init; } = [];
    }

    public sealed record ImageDataRow(string File, string Type, double StartMd, double EndMd, double Diameter);
}
