namespace Talneto.BaselineZ.Client.UI.Views.Extension;

/// <summary>
/// Gives the control that a module shows in the extension bar.
/// </summary>
public interface IExtensionBarChildService
{
    /// <summary>The control; null when the module has none to show.</summary>
    IExtensionBarChild? GetControl();
}

/// <summary>
/// A control shown in the extension bar.
/// </summary>
public interface IExtensionBarChild
{
    /// <summary>Signals when the control is used, so the host can show the extension page.</summary>
    IObservable<bool> Activated { get; }
}

/// <summary>
/// Gives the control that a module shows on the extension page.
/// </summary>
public interface IExtensionPageChildService
{
    /// <summary>The control; null when the module has none to show.</summary>
    object? GetControl();
}
