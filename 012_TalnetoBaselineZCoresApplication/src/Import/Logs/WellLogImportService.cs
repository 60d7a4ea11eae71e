/*
 * Stores parsed samples in the cores repository as log sets and per-wellbore logs. Import groups
 * the samples by well and log name, sorts each group by depth, and resolves the wellbore through
 * the model query. It warns once per unmatched well and picks a log name not yet used under that
 * wellbore. ImportLog decides whether a group is numeric or dictionary, finds or creates the
 * matching CoreLogSet, and builds the log. It then writes the set back with its updated range and
 * classes. Dictionary text is mapped to integer classes, and each new class gets a colour drawn at
 * random from a fixed palette.
 */
using System.Drawing;
using System.IO;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Cores.Application.Domain;
using Talneto.BaselineZ.Cores.Application.Services;

namespace Talneto.BaselineZ.Cores.Application.Import.Logs;

internal sealed class WellLogImportService
{
    /// <summary>
    /// Ten RGB colours for new dictionary classes. Draws are random, so two classes can share a
    /// colour.
    /// </summary>
    private static readonly ColorModel[] DiscretePalette =
    {
        new(31, 119, 180),
        new(255, 127, 14),
        new(44, 160, 44),
        new(214, 39, 40),
        new(148, 103, 189),
        new(140, 86, 75),
        new(227, 119, 194),
        new(127, 127, 127),
        new(188, 189, 34),
        new(23, 190, 207)
    };
    /// <summary>
    /// Its LogSets and Logs lists are changed in place by ImportLog and UpdateLogSet.
    /// </summary>
    private readonly CoresRepository _repository;
    /// <summary>
    /// Used to find wellbores and the names of log sets already under a wellbore.
    /// </summary>
    private readonly IModelQuery _modelQuery;
    private readonly IBaselineZLogger _logger;

    public WellLogImportService(
        CoresRepository repository,
        IModelQuery modelQuery,
        IBaselineZLogger logger)
    {
        _repository = repository;
        _modelQuery = modelQuery;
        _logger = logger;
    }

    /// <summary>
    /// Stored in a numeric log wherever a sample has no numeric value.
    /// </summary>
    private const float Undefined = -999.25f;

    public void Import(IReadOnlyList<WellLogSample> rows)
    {
        // Keys already warned about, so a well missing from the model is reported once, not once
        // per log.
        var missingTargets = new HashSet<string>();

        // The anonymous key compares strings with case, so "GR" and "gr" form separate groups,
        // even though the ordering below ignores case.
        var groups = rows.GroupBy(x => new
                         {
                             WellId = x.Well.WellId?.Id,
                             x.Well.Uwi,
                             x.Log
                         })
                         .OrderBy(x => x.Key.WellId ?? x.Key.Uwi, StringComparer.OrdinalIgnoreCase)
                         .ThenBy(x => x.Key.Log, StringComparer.OrdinalIgnoreCase);

        foreach (var group in groups)
        {
            // Sort rows by depth (MD ascending)
            var orderedRows = group.OrderBy(x => x.Md)
                                   .ToArray();

            // Every sample in a group shares the same well id or UWI, so the first one stands for
            // all.
            var targetWell = group.First().Well;

            // Resolve wellbore
            var wellbore = ResolveWellbore(targetWell);

            if (wellbore is null)
            {
                var targetKey = targetWell.WellId?.Id ?? targetWell.Uwi;

                if (missingTargets.Add(targetKey))
                {
                    _logger.WarningMessage(
                        $"Skipping log import for well '{GetTargetLabel(targetWell)}' because no matching wellbore was found.");
                }

                continue;
            }

            // The unique name is used for the stored log. The original name is still used to find
            // the shared log set.
            var logName = GetUniqueLogName(wellbore, group.Key.Log);

            ImportLog(
                group.Key.Log,
                logName,
                wellbore,
                orderedRows);
        }
    }

    /// <summary>
    /// Matches by wellbore Id when the sample carries one, otherwise by wellbore Name against the
    /// UWI. Both comparisons ignore case and take the first match.
    /// </summary>
    private WellboreModel? ResolveWellbore(WellLogTarget targetWell)
    {
        if (targetWell.WellId is not null)
        {
            return _modelQuery
                .All<WellboreModel>()
                .FirstOrDefault(x =>
                    string.Equals(
                        x.Id,
                        targetWell.WellId.Id,
                        StringComparison.OrdinalIgnoreCase));
        }

        return _modelQuery
               .All<WellboreModel>()
               .FirstOrDefault(x =>
                   string.Equals(
                       x.Name,
                       targetWell.Uwi,
                       StringComparison.OrdinalIgnoreCase));
    }

    private static string GetTargetLabel(WellLogTarget targetWell)
    {
        return targetWell.WellId?.Id ?? targetWell.Uwi;
    }

    /// <summary>
    /// Records changed with "with" are new instances, so the stored entry is replaced by Id. An
    /// unknown Id is appended instead.
    /// </summary>
    private void UpdateLogSet(CoreLogSet logSet)
    {
        for (var i = 0; i < _repository.LogSets.Count; i++)
        {
            if (_repository.LogSets[i].Id == logSet.Id)
            {
                _repository.LogSets[i] = logSet;
                return;
            }
        }

        _repository.LogSets.Add(logSet);
    }

    /// <summary>
    /// Only log set names under this wellbore are checked. For example, with "GR" and "GR (1)"
    /// present, "GR" becomes "GR (2)".
    /// </summary>
    private string GetUniqueLogName(
        WellboreModel wellbore,
        string logName)
    {
        var baseName = logName.Trim();

        var existingNames = _modelQuery
                            .All<LogSetModel>(
                                new ChildsOfQueryParams(wellbore))
                            .Select(x => x.Name)
                            .ToHashSet(StringComparer.OrdinalIgnoreCase);

        if (!existingNames.Contains(baseName))
        {
            return baseName;
        }

        var index = 1;
        string candidate;

        do
        {
            candidate = $"{baseName} ({index})";
            index++;
        }
        while (existingNames.Contains(candidate));

        return candidate;
    }

    private void ImportLog(
        string originalName,
        string logName,
        WellboreModel wellbore,
        WellLogSample[] rows)
    {
        var depths = rows.Select(x => x.Md)
                         .ToArray();

        // Blank dictionary values count as neither kind. A group with only blanks is therefore
        // treated as numeric, with every value set to Undefined.
        var hasNumeric = rows.Any(x => x.NumericValue.HasValue);
        var hasDictionary = rows.Any(x => !string.IsNullOrWhiteSpace(x.DictionaryValue));

        if (hasNumeric && hasDictionary)
        {
            throw new InvalidDataException(
                $"Well log '{logName}' contains mixed numeric and dictionary values.");
        }

        // A fresh class list starts with the Undefined class, so the first new text value gets
        // number 1.
        var classes = new List<CoreLogClass>
        {
            CoreLogClass.Undefined
        };

        // Log sets are looked up by original name across the whole repository, not per wellbore.
        // When the found set differs in discreteness, a new set is created under the unique log
        // name.
        var logSet = _repository.LogSets.FirstOrDefault(
            x => string.Equals(x.Name, originalName, StringComparison.OrdinalIgnoreCase));

        if (logSet is null)
        {
            logSet = new CoreLogSet(originalName)
                     {
                         IsDiscrete = hasDictionary,
                         Classes = classes,
                         Template = rows.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.Template))?.Template,
                         Unit = rows.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.Unit))?.Unit
                     };
            _repository.LogSets.Add(logSet);
        }
        else if (logSet.IsDiscrete != hasDictionary)
        {
            logSet = new CoreLogSet(logName)
                     {
                         IsDiscrete = hasDictionary,
                         Classes = classes,
                         Template = rows.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.Template))?.Template,
                         Unit = rows.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.Unit))?.Unit
                     };
            _repository.LogSets.Add(logSet);
        }
        else
        {
            // This aliases the existing set's list, so classes added below are appended to that
            // set directly.
            classes = logSet.Classes;
        }

        // Reuses the WellCoreLogs of the first stored log for this wellbore. Otherwise a new one
        // is created for the wellbore id.
        var wellLogs = _repository.Logs.Select(x => x.Logs)
                                  .Where(x => x.WellId == wellbore.Id)
                                  .DefaultIfEmpty(
                                      new WellCoreLogs(wellbore.Id))
                                  .First();

        if (!hasDictionary)
        {
            var values = rows.Select(x => x.NumericValue.GetValueOrDefault(Undefined))
                             .ToArray();

            var numericLog = new CoreLog(
                logName,
                wellLogs,
                logSet.Id,
                depths,
                values);

            // The range comes from this log's values alone and replaces the set's previous Min and
            // Max.
            logSet = logSet with
                     {
                         Min = values.Length == 0
                             ? 0
                             : values.Min(),

                         Max = values.Length == 0
                             ? 0
                             : values.Max()
                     };

            UpdateLogSet(logSet);

            _repository.Logs.Add(numericLog);
            return;
        }

        // Upper-cased keys make matching ignore case. "Sand" and "SAND" share one class, named
        // after the first spelling seen.
        var classDictionary = classes.ToDictionary(
            x => x.Name.ToUpperInvariant(),
            x => x.Value);

        var discreteValues = new int[rows.Length];

        for (var i = 0; i < rows.Length; i++)
        {
            var textValue = rows[i]
                               .DictionaryValue?.Trim();

            if (string.IsNullOrWhiteSpace(textValue))
            {
                // Blank samples are stored as 0.
                discreteValues[i] = 0;
                continue;
            }

            var key = textValue.ToUpperInvariant();
            if (!classDictionary.TryGetValue(key, out var classValue))
            {
                // The next number is the current class count. With Undefined and "Shale" already
                // present, "Sand" gets 2.
                classValue = classDictionary.Count;
                classDictionary[key] = classValue;
                classes.Add(new CoreLogClass(textValue, classValue)
                            {
                                Color = GetRandomDiscreteColor()
                            });
            }

            discreteValues[i] = classValue;
        }

        var discreteLog = new DictionaryCoreLog(
            logName,
            wellLogs,
            logSet.Id,
            depths,
            discreteValues);

        // Classes is set again because a newly created set may hold the list that just grew.
        logSet = logSet with
                 {
                     Classes = classes,

                     Min = discreteValues.Length == 0
                         ? 0
                         : discreteValues.Min(),

                     Max = discreteValues.Length == 0
                         ? 0
                         : discreteValues.Max()
                 };

        UpdateLogSet(logSet);
        _repository.Logs.Add(discreteLog);
    }

    /// <summary>
    /// Uses the shared Random, so colours differ between runs.
    /// </summary>
    private static ColorModel GetRandomDiscreteColor()
    {
        return DiscretePalette[Random.Shared.Next(DiscretePalette.Length)];
    }
}
