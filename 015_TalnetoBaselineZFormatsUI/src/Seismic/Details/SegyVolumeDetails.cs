/*
 * Fills a seismic volume details view model from the store by id, sets the optimization sizes and
 * geometry, and marks the model editable and loaded.
 */
using System.Linq;
using System.Windows.Media;

using Talneto.BaselineZ.Client.UI.Controls;
using Talneto.BaselineZ.Client.UI.Controls.Optimization;
using Talneto.BaselineZ.Client.UI.ViewModels.Details;
using Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;
using Talneto.BaselineZ.Client.Domain.Models;
using Talneto.BaselineZ.Formats.Application.Seismic.Domain;

namespace Talneto.BaselineZ.Formats.UI.Seismic.Details;

internal sealed class SegyVolumeDetails(ISeismicStore store) : IDetailsResolver<SeismicVolumeDetailsViewModel>
{
    private readonly ISeismicStore _store = store;

    public void GetDetails(SeismicVolumeDetailsViewModel vm)
    {
        SegyVolume? volume = _store.Find(vm.Id);
        if (volume is null)
        {
            // An unknown id leaves the view model unchanged, including its State.
            return;
        }

        var geo = volume.Geometry;
        var vert = volume.Vertical;

        // Dimensions are passed cross-lines first, then in-lines, then samples, with float as the
        // sample type. The vertical unit is fixed to metres.
        vm.Optimization.Init(geo.CrossLines, geo.InLines, vert.Samples, typeof(float));
        vm.Optimization.Geometry = new SeismicVolumeGeometry(
            geo.InLineFirst, geo.InLineStep, geo.CrossLineFirst, geo.CrossLineStep,
            vert.First, vert.Interval, "m", geo.InLineSpacing, geo.CrossLineSpacing);

        vm.IsReadOnly = false;
        vm.State = LoadingState.Loaded;
    }
}
