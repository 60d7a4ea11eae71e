using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Application.Services;

/// <summary>
/// Gives a model of a data source a new name in the source that holds it.
/// </summary>
public interface IModelRenamer
{
    /// <summary>True when this renamer holds the model and can rename it.</summary>
    bool CanRename(IModelBase model);

    void Rename(IModelBase model, string name);
}
