/*
 * Shows a seismic volume and keeps the injected optimization control model aimed at it: whenever a
 * non-null Model is assigned, its id is pushed into the optimization model, which Optimization
 * exposes to the view.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.UI.Controls.Optimization;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Details;

public class SeismicVolumeDetailsViewModel : GenericDetailsViewModel<SeismicModel>
{
    private readonly SeismicVolumeOptimizationUserControlModel optimization;

    public SeismicVolumeDetailsViewModel(SeismicVolumeOptimizationUserControlModel optimization)
    {
        this.optimization = optimization;

        this.WhenAnyValue(x => x.Model)
            .Where(x => x is not null)
            .Subscribe(x => optimization.SeismicVolumeId = x.ToId());
    }

    public SeismicVolumeOptimizationUserControlModel Optimization => optimization;
}
