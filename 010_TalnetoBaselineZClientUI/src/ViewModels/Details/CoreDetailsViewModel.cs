using Talneto.BaselineZ.Client.Application.Models;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Details;

/// <summary>
/// The details of a core; its type comes from the core set it belongs to.
/// </summary>
public class CoreDetailsViewModel : GenericDetailsViewModel<CoreModel>
{
    public string? CoreType
    {
        get => GetOrDefault<string?>();
        set => RaiseAndSetIfChanged(value);
    }
}
