namespace Talneto.BaselineZ.Client.UI.Modules;

/// <summary>
/// Something that belongs to an application module (see ModuleDescriptor.Id), and is shown or
/// enabled as that module is.
/// </summary>
public interface IModuleScoped
{
    string ModuleId { get; }
}
