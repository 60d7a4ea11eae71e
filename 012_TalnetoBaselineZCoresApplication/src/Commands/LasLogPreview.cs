using System.Collections.Generic;

namespace Talneto.BaselineZ.Cores.Application.Commands;

/// <summary>
/// What a LAS file holds: its well name, its depth curve (null when it has none), its deepest
/// depth in the file's depth unit (null when no data row was read) and its other curves.
/// </summary>
public sealed record LasLogPreview(string WellName,
                                   LasLogPreviewItem Depth,
                                   double? MaxDepth,
                                   IReadOnlyList<LasLogPreviewItem> Logs);
