using Talneto.BaselineZ.Client.Infrastructure.Settings;
using Talneto.BaselineZ.Utils.PropertyTemplates;
using Talneto.BaselineZ.Utils.UnitSystems;
using JewelTemplate = Talneto.BaselineZ.Utils.PropertyTemplates.IPropertyTemplate;

namespace Talneto.BaselineZ.Client.Application.UnitSystem;

/// <summary>
/// The unit system service over the Jewel unit systems (Field, Field/UTM, Metric, SI) and the
/// Jewel property templates of Talneto.BaselineZ.Utils.UnitSystems. The active system is kept in the
/// settings; Field is active until one is set.
/// </summary>
public sealed class UnitSystemService : IUnitSystemService
{
    private static readonly IUnitSystem[] s_unitSystems =
    {
        JewelUnitSystems.Field, JewelUnitSystems.FieldUTM, JewelUnitSystems.Metric, JewelUnitSystems.SI
    };

    private readonly JewelPropertyTemplateMapper m_mapper = new();
    private readonly Dictionary<JewelTemplate, UnitSystemPropertyTemplate> m_templates;
    private readonly Dictionary<string, UnitSystemPropertyTemplate> m_templatesByName;
    private readonly ISettingsService m_settings;
    private IUnitSystem m_active;

    public UnitSystemService(ISettingsService settings)
    {
        m_settings = settings;
        m_active = JewelUnitSystems.FindJewelUnitSystem(settings.Get("UnitSystem", JewelUnitSystems.Field.Name));
        UnitAbbreviationsRegistration.EnsureRegistered();

        m_templates = JewelPropertyTemplateMapper.ByName.Values
            .Distinct()
            .ToDictionary(template => template, template => new UnitSystemPropertyTemplate(template, this));
        m_templatesByName = m_templates.Values
            .GroupBy(template => template.Name, StringComparer.Ordinal)
            .ToDictionary(group => group.Key, group => group.First(), StringComparer.Ordinal);

        TemplatesDictionary = m_templates.Values.ToList();
        UnitSystems = s_unitSystems.Select(system => system.Name).ToList();
    }

    public IReadOnlyList<string> UnitSystems { get; }

    public IReadOnlyList<IPropertyTemplate> TemplatesDictionary { get; }

    public string ActiveUnitSystem
    {
        get => m_active.Name;
        set
        {
            m_active = JewelUnitSystems.FindJewelUnitSystem(value)
                       ?? throw new ArgumentException($"'{value}' is not a unit system.", nameof(value));
            m_settings.Set("UnitSystem", m_active.Name);
        }
    }

    internal IUnitSystem Active => m_active;

    /// <summary>
    /// Looks the name up among the template names, then among the names the Jewel template mapper
    /// knows (its own keys and the interpretation package's names, ignoring case).
    /// </summary>
    public IPropertyTemplate FindTemplate(string name)
    {
        if (string.IsNullOrEmpty(name))
            return null;

        if (m_templatesByName.TryGetValue(name, out var byName))
            return byName;

        var template = m_mapper.FindPropertyTemplate(name, new PropertyTemplateFindOptions { IgnoreCase = true });
        return template != JewelPropertyTemplate.Undefined && template != null && m_templates.TryGetValue(template, out var mapped)
            ? mapped
            : null;
    }
}
