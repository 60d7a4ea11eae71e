/*
 * Holds one LAS curve's import choice: whether to import it, which property template it maps to,
 * and which unit of that template its values are in. The static helpers build a curve's template
 * list, pick a default template, and resolve a unit text against a template's units. The
 * constructor then keeps Unit in step with Template.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talneto.BaselineZ.Client.Application.UnitSystem;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Cores.Application.Commands;
using Talneto.BaselineZ.Utils.PropertyTemplates;
using IPropertyTemplate = Talneto.BaselineZ.Client.Application.UnitSystem.IPropertyTemplate;

namespace Talneto.BaselineZ.Cores.UI.ViewModels.CoreLogs;

public sealed class CoreLogImportLasMapping : DynamicBase
{
    private bool import = true;
    private IPropertyTemplate template;
    private IUnitInfo unit;

    public CoreLogImportLasMapping()
    {
        // WhenAnyValue also fires for the initial value, and each later Template change resets
        // Unit. The constructor reads SourceUnit at the moment Template is set, so initializers
        // must set SourceUnit first, as CreateMapping does. A template that IsTemplateSelected
        // rejects clears Unit. A matched unit wins; otherwise the template's DisplayUnit is used.
        this.WhenAnyValue(x => x.Template).Subscribe(template =>
        {
            Unit = CoreLogImportMapping.IsTemplateSelected(template)
                   ? FindUnit(template, SourceUnit) ?? template.DisplayUnit
                   : null;
        });
    }

    public IReadOnlyList<IPropertyTemplate> AvailableTemplates { get; init; } = [];

    public string Log { get; init; }

    public string SourceUnit { get; init; }

    public string Description { get; init; }

    public bool Import
    {
        get => import;
        set => RaiseAndSetIfChanged(ref import, value);
    }

    public IPropertyTemplate Template
    {
        get => template;
        set => RaiseAndSetIfChanged(ref template, value);
    }

    public IUnitInfo Unit
    {
        get => unit;
        set => RaiseAndSetIfChanged(ref unit, value);
    }

    /// <summary>
    /// Chooses a default only when exactly one selected template comes out of FindTemplatesForUnit.
    /// If "ft" matches only Depth, Depth is returned; two matches, or none, give
    /// NotSelectedTemplate. A blank unit keeps every template, so a single-template list is still
    /// picked.
    /// </summary>
    internal static IPropertyTemplate FindTemplateForUnit(IEnumerable<IPropertyTemplate> templates, string unit)
    {
        var candidates = FindTemplatesForUnit(templates, unit)
            .Where(CoreLogImportMapping.IsTemplateSelected)
            .ToList();

        return candidates.Count == 1
               ? candidates[0]
               : CoreLogImportMapping.NotSelectedTemplate;
    }

    internal static IReadOnlyList<IPropertyTemplate> FindTemplatesForUnit(
        IEnumerable<IPropertyTemplate> templates,
        string unit)
    {
        // Materialized once so the input is enumerated a single time for both filtering and the
        // fallback.
        var allTemplates = templates.ToList();
        if (string.IsNullOrWhiteSpace(unit))
        {
            return allTemplates.Prepend(CoreLogImportMapping.NotSelectedTemplate).ToList();
        }

        var candidates = allTemplates.Where(template => FindUnit(template, unit) is not null).ToList();
        // NotSelectedTemplate is always first. If no template recognizes the unit, the full list
        // is offered so the user can still choose any template.
        return candidates.Count > 0 ? candidates.Prepend(CoreLogImportMapping.NotSelectedTemplate).ToList() : allTemplates.Prepend(CoreLogImportMapping.NotSelectedTemplate).ToList();
    }

    internal static IUnitInfo FindUnit(IPropertyTemplate template, string unit)
    {
        if (template is null || string.IsNullOrWhiteSpace(unit))
        {
            return null;
        }

        // Only the Depth template gets alias normalization, so "F." or "metres" resolve to "FT" or
        // "M". Other templates compare the raw text. Both paths match Symbol or Name
        // case-insensitively and take the first hit.
        var normalizedUnit = template.Name == JewelPropertyTemplate.Depth.Name
            ? NormalizeDepthUnit(unit)
            : unit;

        return template.Units.FirstOrDefault(x =>
            string.Equals(x.Symbol, normalizedUnit, StringComparison.OrdinalIgnoreCase) ||
            string.Equals(x.Name, normalizedUnit, StringComparison.OrdinalIgnoreCase));
    }

    private static string NormalizeDepthUnit(string unit)
    {
        // Trims whitespace, then periods, then uppercases. Text outside the alias lists passes
        // through uppercased.
        var normalized = unit?.Trim().Trim('.').ToUpperInvariant();

        return normalized switch
        {
            "FT" or "FEET" or "FOOT" or "F" => "FT",
            "M" or "METER" or "METRE" or "METERS" or "METRES" => "M",
            _ => normalized,
        };
    }
}
