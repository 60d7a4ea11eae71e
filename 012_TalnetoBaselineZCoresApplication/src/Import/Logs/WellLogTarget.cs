/*
 * Pairs a well identifier with its Uwi string in an immutable record that each sample references;
 * WellTarget is a local alias for it.
 */
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Text.Json;
using Talneto.BaselineZ.Client.Data.Query;
using CorrectionTable = System.Collections.Immutable.ImmutableDictionary<
    string, System.Collections.Immutable.ImmutableList<Talneto.BaselineZ.Cores.Application.Import.Logs.WellLogSample>>;
using NumericTable = System.Collections.Immutable.ImmutableDictionary<
    string, System.Collections.Immutable.ImmutableList<Talneto.BaselineZ.Cores.Application.Import.Logs.WellLogSample>>;
using DictionaryTable = System.Collections.Immutable.ImmutableDictionary<
    string, System.Collections.Immutable.ImmutableList<Talneto.BaselineZ.Cores.Application.Import.Logs.WellLogSample>>;

namespace Talneto.BaselineZ.Cores.Application.Import.Logs;

using WellTarget = WellLogTarget;

/// <summary>
/// Equality compares Uwi by value and WellId through its own Equals, so whether two targets match
/// depends on that implementation.
/// </summary>
internal sealed record WellLogTarget(IIdentifiable WellId, string Uwi);
