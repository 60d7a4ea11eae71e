/*
 * Turns the wellbore in Item into the station rows shown in its details view: a Head row for the
 * wellhead, then one row per survey station. MD columns are shown only for MD boreholes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Domain.Wells;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Details;

public class WellboreDetailsViewModel : DomainDetailsViewModel<WellboreModel, Wellbore>
{
    public WellboreDetailsViewModel(IModelResolverService modelResolver)
        : base(modelResolver)
    {
        this.WhenAnyValue(x => x.Item)
            .Subscribe(well =>
            {
                if (well is null)
                {
                    Stations = Array.Empty<StationViewModel>();
                    return;
                }

                ShowMdColumns = well.BoreholeType is BoreholeType.MD;

                IEnumerable<StationViewModel> items = well.Borehole switch
                {
                    XyzBorehole xyz => xyz.Stations.Select((s, i) => new StationViewModel($"Station {i + 1}", s)),
                    MdBorehole md => md.Stations.Select((s, i) => new MDStationViewModel($"Station {i + 1}", s.Location, s.Azimuth, s.Inclination, s.MD)),
                    _ => Array.Empty<StationViewModel>()
                };

                // ToList builds the rows once, so bindings that enumerate Stations again do not
                // create new view models.
                Stations = items.Prepend(new StationViewModel("Head", well.Wellhead)).ToList();
            });
    }

    public IEnumerable<StationViewModel> Stations
    {
        get => GetOrDefault(Enumerable.Empty<StationViewModel>())!;
        private set => RaiseAndSetIfChanged(value);
    }

    public bool ShowMdColumns
    {
        get => GetOrDefault(false);
        private set => RaiseAndSetIfChanged(value);
    }
}
