using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.UI.Services;

/// <summary>
/// Gives the details view model of a selected item.
/// </summary>
public interface IIdToDetailsConverterService
{
    /// <summary>The details view model; null when the item has no model.</summary>
    object Convert(IIdentifiable id);
}

/// <summary>
/// Gives the details of items a part knows (such as the objects of an opened file); the converters
/// with the higher priority are asked first.
/// </summary>
public interface IDetailsConverter
{
    int Priority { get; }

    bool CanConvert(IIdentifiable id);

    object? Convert(IIdentifiable id);
}
