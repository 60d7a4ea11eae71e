/*
 * Shows a geo target's location and shape. The domain base class resolves the GeoTarget for each
 * Model, and this class copies the resolved target's Location and Shape into bindable properties
 * whenever Item changes.
 */
using System;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Domain.Targets;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.Geometry;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Details
{
    public class GeoTargetDetailsViewModel : DomainDetailsViewModel<GeoTargetModel, GeoTarget>
    {
        public Point3D Location
        {
            get => GetOrDefault<Point3D>(Point3D.Empty);
            set => RaiseAndSetIfChanged(value);
        }

        public GeoTargetShape Shape
        {
            get => GetOrDefault<GeoTargetShape>();
            set => RaiseAndSetIfChanged(value);
        }

        public GeoTargetDetailsViewModel(IModelResolverService modelResolver)
            : base(modelResolver)
        {
            this.WhenAnyValue(x => x.Item)
                .Subscribe(target =>
                {
                    // A null Item, from no Model or a failed lookup, resets both to Point3D.Empty
                    // and the default shape instead of keeping the previous target's values.
                    Location = target?.Location ?? Point3D.Empty;
                    Shape = target?.Shape ?? default(GeoTargetShape);
                });
        }
    }
}
