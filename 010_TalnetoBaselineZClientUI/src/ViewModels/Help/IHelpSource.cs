using System.Reactive;
using Talneto.BaselineZ.Client.UI.Help;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Help;

/// <summary>
/// Where the help page gets its documents, and which modules it shows them for.
/// </summary>
public interface IHelpSource
{
    HelpLibrary Library { get; }

    /// <summary>Whether the help of the module is shown.</summary>
    bool ShowsModule(string module);

    /// <summary>Signals that the modules shown may have changed.</summary>
    IObservable<Unit> Changed { get; }
}
