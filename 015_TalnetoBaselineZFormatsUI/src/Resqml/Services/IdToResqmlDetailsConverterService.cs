/*
 * Turns an identifiable selection into a RESQML details view model. Find looks among the helper's
 * AbstractObjects for the one whose uuid equals the selection's Id. CreateSelectedItemInfo then
 * picks a view model type from the object's runtime type, resolves it and reconciles it with the
 * object. CanConvert and Convert each repeat the lookup, and CanConvert only checks that the uuid
 * exists, so Convert still returns null for a found object whose type has no case.
 */
using System.Linq;

using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI.Services;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers;
using Talneto.BaselineZ.Formats.UI.Resqml.Controls.Resqml.v201.Details;

using resqml.v201;

namespace Talneto.BaselineZ.Formats.UI.Resqml.Services;

internal class IdToResqmlDetailsConverterService(
    IServiceResolver serviceResolver,
    IAbstractObjectHelper abstractObjectHelper) : IDetailsConverter
{
    private readonly IServiceResolver _serviceResolver = serviceResolver;
    private readonly IAbstractObjectHelper _abstractObjectHelper = abstractObjectHelper;

    public int Priority => 100;

    public bool CanConvert(IIdentifiable id) => Find(id) != null;

    public object? Convert(IIdentifiable id) => CreateSelectedItemInfo(Find(id));

    /// <summary>
    /// FirstOrDefault returns the first match in the helper's order when uuids repeat, and null
    /// when nothing matches.
    /// </summary>
    private AbstractObject? Find(IIdentifiable id) => _abstractObjectHelper.AbstractObjects.FirstOrDefault(x => x.uuid == id.Id);

    private object? CreateSelectedItemInfo(AbstractObject? selectedItem)
    {
        if (selectedItem is not null)
        {
            // The base-type cases AbstractProperty and AbstractLocal3dCrs match every derived
            // class, so all property kinds share one view model and all local CRS kinds share
            // another.
            switch (selectedItem)
            {
                case obj_IjkGridRepresentation:
                    {
                        // Every case follows the same steps: resolve the view model, reconcile it
                        // with the typed object, and return it. The as cast cannot yield null here
                        // because the case pattern has already matched.
                        var vm = _serviceResolver.Resolve<IjkGridUserControlModel>();
                        vm.Reconcile(selectedItem as obj_IjkGridRepresentation);
                        return vm;
                    }
                case obj_SubRepresentation:
                    {
                        var vm = _serviceResolver.Resolve<SubRepresentationUserControlModel>();
                        vm.Reconcile(selectedItem as obj_SubRepresentation);
                        return vm;
                    }
                case AbstractProperty:
                    {
                        var vm = _serviceResolver.Resolve<PropertyUserControlModel>();
                        vm.Reconcile(selectedItem as AbstractProperty);
                        return vm;
                    }
                case obj_WellboreTrajectoryRepresentation:
                    {
                        var vm = _serviceResolver.Resolve<WellboreTrajectoryUserControlModel>();
                        vm.Reconcile(selectedItem as obj_WellboreTrajectoryRepresentation);
                        return vm;
                    }
                case AbstractLocal3dCrs:
                    {
                        var vm = _serviceResolver.Resolve<Local3dCrsUserControlModel>();
                        vm.Reconcile(selectedItem as AbstractLocal3dCrs);
                        return vm;
                    }
                case obj_MdDatum:
                    {
                        var vm = _serviceResolver.Resolve<MdDatumUserControlModel>();
                        vm.Reconcile(selectedItem as obj_MdDatum);
                        return vm;
                    }
                case obj_TimeSeries:
                    {
                        var vm = _serviceResolver.Resolve<TimeSeriesUserControlModel>();
                        vm.Reconcile(selectedItem as obj_TimeSeries);
                        return vm;
                    }
                case obj_TriangulatedSetRepresentation:
                    {
                        var vm = _serviceResolver.Resolve<TriangulatedSetUserControlModel>();
                        vm.Reconcile(selectedItem as obj_TriangulatedSetRepresentation);
                        return vm;
                    }
                case obj_Grid2dRepresentation:
                    {
                        var vm = _serviceResolver.Resolve<Grid2DUserControlModel>();
                        vm.Reconcile(selectedItem as obj_Grid2dRepresentation);
                        return vm;
                    }
                case obj_PolylineSetRepresentation:
                    {
                        var vm = _serviceResolver.Resolve<PolylineSetUserControlModel>();
                        vm.Reconcile(selectedItem as obj_PolylineSetRepresentation);
                        return vm;
                    }
            }
        }
        // Reached when the lookup found nothing and for object types with no case above.
        return null;
    }
}
