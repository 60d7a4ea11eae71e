namespace Talneto.BaselineZ.Client.Application.UnitSystem;

/// <summary>
/// The property templates of the program and the unit system their values are shown in. Values
/// are stored in SI units; the active unit system picks the display unit of each template.
/// </summary>
public interface IUnitSystemService
{
    /// <summary>
    /// The template of the given name, or null when no template has it.
    /// </summary>
    IPropertyTemplate FindTemplate(string name);

    /// <summary>
    /// The name of the unit system values are displayed in; one of <see cref="UnitSystems"/>.
    /// </summary>
    string ActiveUnitSystem { get; set; }

    IReadOnlyList<string> UnitSystems { get; }

    IReadOnlyList<IPropertyTemplate> TemplatesDictionary { get; }
}
