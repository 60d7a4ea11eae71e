using Talneto.BaselineZ.Client.Application.Models;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Details;

/// <summary>
/// The details of a core set.
/// </summary>
public class CoreSetDetailsViewModel : GenericDetailsViewModel<CoreSetModel>
{
}
