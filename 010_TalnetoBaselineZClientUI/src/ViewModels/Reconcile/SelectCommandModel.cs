using System.Windows.Media;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.UI.Commands;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;

/// <summary>
/// One of the publish page's select commands, as a list item: the command itself (its source), its
/// caption and icon, and whether it can run now.
/// </summary>
public sealed class SelectCommandModel : DynamicBase
{
    public SelectCommandModel(ISelectCommand source)
    {
        Source = source;
        source.Select.CanExecute.Subscribe(x => IsAvailable = x);
    }

    public ISelectCommand Source { get; }

    public string Caption => Source.Caption;

    public Geometry Icon => Source.Icon;

    /// <summary>Whether the select command can run now.</summary>
    public bool IsAvailable { get => GetOrDefault(true); private set => RaiseAndSetIfChanged(value); }
}
