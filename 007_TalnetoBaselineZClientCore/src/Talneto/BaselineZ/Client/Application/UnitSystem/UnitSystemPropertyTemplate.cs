using Talneto.BaselineZ.Utils.UnitSystems;
using UnitsNet;
using JewelTemplate = Talneto.BaselineZ.Utils.PropertyTemplates.IPropertyTemplate;

namespace Talneto.BaselineZ.Client.Application.UnitSystem;

/// <summary>
/// A Jewel property template seen through <see cref="IPropertyTemplate"/>: its units are those
/// of its quantity, stored in the SI system's unit and shown in the active system's unit. A
/// template without a quantity (a discrete property) has no units and converts nothing.
/// </summary>
internal sealed class UnitSystemPropertyTemplate : IPropertyTemplate
{
    private readonly JewelTemplate m_template;
    private readonly UnitSystemService m_service;
    private readonly QuantityInfo m_quantity;

    public UnitSystemPropertyTemplate(JewelTemplate template, UnitSystemService service)
    {
        m_template = template;
        m_service = service;
        m_quantity = template.Quantity;

        Units = m_quantity == null
            ? Array.Empty<IUnitInfo>()
            : m_quantity.UnitInfos.Select(unit => (IUnitInfo)TemplateUnit.Of(unit.Value)).ToArray();
        SiUnit = UnitIn(JewelUnitSystems.SI);
    }

    public string Id => m_template.Guid.ToString();

    public string Name => m_template.Name;

    public IUnitInfo DisplayUnit => UnitIn(m_service.Active);

    public IUnitInfo SiUnit { get; }

    public IUnitInfo[] Units { get; }

    public IUnitConverter GetConverter(IUnitInfo from, IUnitInfo to)
    {
        return new TemplateUnitConverter(AsTemplateUnit(from, nameof(from)), AsTemplateUnit(to, nameof(to)));
    }

    public override string ToString() => Name;

    /// <summary>
    /// The unit the system gives this template's quantity, or the quantity's base unit when the
    /// system lists no unit for it.
    /// </summary>
    private TemplateUnit UnitIn(IUnitSystem system)
    {
        if (m_quantity == null)
            return TemplateUnit.None;

        var unit = system.GetUnit(m_quantity) ?? m_quantity.BaseUnitInfo.Value;
        // A unit system may name a unit through an enum of the same name from another assembly:
        // the quantity's own unit enum is the one it converts. A unit the quantity does not have
        // (UnitsNet 5 has no pound per square foot of area density) gives way to the base unit.
        if (unit.GetType() != m_quantity.UnitType)
            unit = Enum.TryParse(m_quantity.UnitType, unit.ToString(), out var own) ? (Enum)own : m_quantity.BaseUnitInfo.Value;
        return TemplateUnit.Of(unit);
    }

    private static TemplateUnit AsTemplateUnit(IUnitInfo unit, string name)
    {
        return unit as TemplateUnit
               ?? throw new ArgumentException($"{unit?.ToString() ?? "null"} is not a unit of a property template.", name);
    }
}
