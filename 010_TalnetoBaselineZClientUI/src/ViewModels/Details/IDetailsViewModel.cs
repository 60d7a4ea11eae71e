using Talneto.BaselineZ.Client.Domain.Models;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Details;

/// <summary>
/// The details panel of a selected item.
/// </summary>
public interface IDetailsViewModel
{
    bool IsReadOnly { get; set; }

    LoadingState State { get; set; }
}

/// <summary>
/// The details panel of a model of type T.
/// </summary>
public interface IDetailsViewModel<T> : IDetailsViewModel
{
    T Model { get; set; }
}

/// <summary>
/// Fills the details of a details view model once its model is set.
/// </summary>
public interface IDetailsResolver<TVm>
{
    void GetDetails(TVm vm);
}
