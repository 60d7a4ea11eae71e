using System.Collections.Generic;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.UnitSystem;
using Talneto.BaselineZ.Client.Infrastructure.Commands;

namespace Talneto.BaselineZ.Cores.Application.Commands;

/// <summary>
/// Imports the curves of a LAS file; TargetWell, when set, takes the samples instead of the well
/// named in the file, and DepthUnit tells how to read the depth curve.
/// </summary>
public sealed record ImportLasLogCommand(string File,
                                         WellboreModel TargetWell,
                                         IUnitInfo DepthUnit,
                                         List<ImportLasLogCommand.LogMapping> Mappings) : ICommand
{
    /// <summary>
    /// One entry per curve mnemonic; Import selects which curves are taken, and Unit describes the
    /// curve's values.
    /// </summary>
    public sealed record LogMapping(string Log,
                                    bool Import,
                                    IPropertyTemplate Template,
                                    IUnitInfo Unit);
}
