/*
 * Renames seismic volumes held in the injected store. CanRename accepts only a SeismicModel whose
 * id the store finds, and Rename then sets the Name of the volume found for that id.
 */
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Formats.Application.Seismic.Domain;

namespace Talneto.BaselineZ.Formats.Application.Seismic.Query;

/// <summary>
/// Records a new name for a volume, by its identity.
/// </summary>
internal sealed class SegyVolumeRenamer : IModelRenamer
{
    private readonly ISeismicStore store;

    public SegyVolumeRenamer(ISeismicStore store)
    {
        this.store = store;
    }

    public bool CanRename(IModelBase model) => model is SeismicModel && store.Find(model.Id) is not null;

    public void Rename(IModelBase model, string name)
    {
        // Rename does not check the model type, and an id the store cannot find is ignored without
        // reporting.
        if (store.Find(model.Id) is { } volume)
            volume.Name = name;
    }
}
