namespace Talneto.BaselineZ.Client.Domain.Models;

/// <summary>
/// Where the loading of a details view stands.
/// </summary>
public enum LoadingState
{
    Hidden,
    Loading,
    Loaded
}
