using System.IO;
using System.Reactive;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI.Help;
using Talneto.BaselineZ.Client.UI.ViewModels.Help;

namespace Talneto.BaselineZ.Client.Shell.ViewModels;

/// <summary>
/// Supplies the help catalogue: the library from the install's <c>Help</c> folder and the
/// visibility of modules, asked of the module catalogue.
/// </summary>
internal sealed class ApplicationHelpSource : IHelpSource
{
    /// <summary>
    /// Asked on every visibility query, so module changes show without rebuilding this source.
    /// </summary>
    private readonly IModuleCatalog _catalog;

    public ApplicationHelpSource(IModuleCatalog catalog)
    {
        _catalog = catalog;
        // The folder is resolved once, beside the installed executable rather than the working
        // directory.
        Library = new Client.UI.Help.HelpLibrary(
            Path.Combine(AppContext.BaseDirectory, "Help"));
    }

    /// <inheritdoc />
    public HelpLibrary Library { get; }

    /// <inheritdoc />
    public bool ShowsModule(string module) => _catalog.IsVisible(module);

    /// <inheritdoc />
    public IObservable<Unit> Changed => _catalog.Changed;
}
