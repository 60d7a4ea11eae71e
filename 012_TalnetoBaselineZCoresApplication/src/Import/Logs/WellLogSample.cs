/*
 * Holds one log sample as a positional record; the three table aliases all name the same type, an
 * immutable string-keyed map of immutable sample lists, so they are interchangeable.
 */
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Text.Json;
using CorrectionTable = System.Collections.Immutable.ImmutableDictionary<
    string, System.Collections.Immutable.ImmutableList<Talneto.BaselineZ.Cores.Application.Import.Logs.WellLogSample>>;
using NumericTable = System.Collections.Immutable.ImmutableDictionary<
    string, System.Collections.Immutable.ImmutableList<Talneto.BaselineZ.Cores.Application.Import.Logs.WellLogSample>>;
using DictionaryTable = System.Collections.Immutable.ImmutableDictionary<
    string, System.Collections.Immutable.ImmutableList<Talneto.BaselineZ.Cores.Application.Import.Logs.WellLogSample>>;

namespace Talneto.BaselineZ.Cores.Application.Import.Logs;

using WellTarget = WellLogTarget;

/// <summary>
/// Well, Log and Md are required; the rest default to null, and nothing enforces that exactly one
/// value is set.
/// </summary>
internal sealed record WellLogSample(WellLogTarget Well,
    string Log,
    float Md,
    float? NumericValue = null,
    string? DictionaryValue = null,
    string? Template = null,
    string? Unit = null);
