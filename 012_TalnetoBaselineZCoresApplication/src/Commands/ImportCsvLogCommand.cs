/*
 * Immutable command record holding the settings for importing log values from a delimited text
 * file into a well: how to parse the file, which columns hold the well and depth values, and how
 * each value column maps to a log.
 */
using System.Collections.Generic;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.UnitSystem;
using Talneto.BaselineZ.Client.Infrastructure.Commands;

namespace Talneto.BaselineZ.Cores.Application.Commands;

/// <summary>
/// Record equality compares Mappings by list reference, not by contents, and a with-expression copy
/// shares the same list instance.
/// </summary>
public sealed record ImportCsvLogCommand(string File,
                                         string Delimiter,
                                         string DecimalSeparator,
                                         bool HasHeader,
                                         int WellColumn,
                                         WellboreModel TargetWell,
                                         int DepthColumn,
                                         IUnitInfo DepthUnit,
                                         List<ImportCsvLogCommand.LogMapping> Mappings) : ICommand
{
    /// <summary>
    /// Settings for one value column: the log it feeds, whether to import it, whether its values
    /// are discrete, and its template and unit.
    /// </summary>
    public sealed record LogMapping(int ValueColumn,
                                    string Log,
                                    bool Import,
                                    bool Discrete,
                                    IPropertyTemplate Template,
                                    IUnitInfo Unit);

}
