/*
 * Turns the id of a selected item into the view model shown as its details. Convert looks the id
 * up among the loaded RESQML objects. A match goes to CreateSelectedItemInfo, which chooses a
 * detail model by the object's runtime type, resolves a fresh instance and reconciles it with the
 * object. Ids with no RESQML match are handed to the default IdToDetailsConverterService, which
 * this class wraps.
 */
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI.Services;
using Talneto.BaselineZ.Client.UI.Services.Default;
using Talneto.BaselineZ.Resqml.Application.Services.v201.Helpers;
using Talneto.BaselineZ.Resqml.UI.Controls.Resqml.v201.Details;
using resqml.v201;

namespace Talneto.BaselineZ.Resqml.UI.Services
{
    internal class IdToResqmlDetailsConverterService : IIdToDetailsConverterService
    {
        /// <summary>
        /// Default converter for ids that are not loaded RESQML objects; it is created directly in
        /// the constructor rather than obtained from the resolver.
        /// </summary>
        private readonly IIdToDetailsConverterService m_fallback;
        private readonly IServiceResolver m_serviceResolver;
        private readonly IAbstractObjectHelper m_abstractObjectHelper;

        public IdToResqmlDetailsConverterService(IServiceResolver serviceResolver, IAbstractObjectHelper abstractObjectHelper, IModelResolverService modelResolver)
        {
            m_serviceResolver = serviceResolver;
            m_abstractObjectHelper = abstractObjectHelper;
            m_fallback = new IdToDetailsConverterService(m_serviceResolver, modelResolver);
        }

        public object? Convert(IIdentifiable id)
        {
            // Matches on uuid with a linear search over the loaded objects on every call; if two
            // objects share a uuid, the first one wins.
            var abstractObject = m_abstractObjectHelper.AbstractObjects.FirstOrDefault(x => x.uuid == id.Id);
            if (abstractObject != null)
            {
                return CreateSelectedItemInfo(abstractObject);
            }

            // Reached only when no loaded RESQML object carries this id.
            return m_fallback.Convert(id);
        }

        private object? CreateSelectedItemInfo(AbstractObject selectedItem)
        {
            // The first matching case wins, so when a class matches several cases the earlier one
            // decides; a case for a subtype must sit above any case for its base type.
            switch (selectedItem)
            {
                case obj_IjkGridRepresentation ijkGridRepresentation:
                    var ijkGridUserControlModel = m_serviceResolver.Resolve<IjkGridUserControlModel>();
                    ijkGridUserControlModel.Reconcile(ijkGridRepresentation);
                    return ijkGridUserControlModel;

                case obj_SubRepresentation subRepresentation:
                    var subRepresentationUserControlModel = m_serviceResolver.Resolve<SubRepresentationUserControlModel>();
                    subRepresentationUserControlModel.Reconcile(subRepresentation);
                    return subRepresentationUserControlModel;

                // Matched by base type, so every property class not caught by an earlier case
                // shares PropertyUserControlModel.
                case AbstractProperty property:
                    var propertyUserControlModel = m_serviceResolver.Resolve<PropertyUserControlModel>();
                    propertyUserControlModel.Reconcile(property);
                    return propertyUserControlModel;

                case obj_WellboreTrajectoryRepresentation wellboreTrajectoryRepresentation:
                    var wellboreTrajectoryUserControlModel = m_serviceResolver.Resolve<WellboreTrajectoryUserControlModel>();
                    wellboreTrajectoryUserControlModel.Reconcile(wellboreTrajectoryRepresentation);
                    return wellboreTrajectoryUserControlModel;

                // Also matched on the base type, so every local 3D CRS subclass gets the same
                // model.
                case AbstractLocal3dCrs abstractLocal3dCrs:
                    var local3dCrsUserControlModel = m_serviceResolver.Resolve<Local3dCrsUserControlModel>();
                    local3dCrsUserControlModel.Reconcile(abstractLocal3dCrs);
                    return local3dCrsUserControlModel;

                case obj_MdDatum mdDatum:
                    var mdDatumUserControlModel = m_serviceResolver.Resolve<MdDatumUserControlModel>();
                    mdDatumUserControlModel.Reconcile(mdDatum);
                    return mdDatumUserControlModel;

                case obj_TimeSeries timeSeries:
                    var timeSeriesUserControlModel = m_serviceResolver.Resolve<TimeSeriesUserControlModel>();
                    timeSeriesUserControlModel.Reconcile(timeSeries);
                    return timeSeriesUserControlModel;

                case obj_TriangulatedSetRepresentation triangulatedSetRepresentation:
                    var triangulatedSetUserControlModel = m_serviceResolver.Resolve<TriangulatedSetUserControlModel>();
                    triangulatedSetUserControlModel.Reconcile(triangulatedSetRepresentation);
                    return triangulatedSetUserControlModel;

                case obj_Grid2dRepresentation grid2dRepresentation:
                    var grid2DUserControlModel = m_serviceResolver.Resolve<Grid2DUserControlModel>();
                    grid2DUserControlModel.Reconcile(grid2dRepresentation);
                    return grid2DUserControlModel;

                case obj_PolylineSetRepresentation polylineSetRepresentation:
                    var polylineSetUserControlModel = m_serviceResolver.Resolve<PolylineSetUserControlModel>();
                    polylineSetUserControlModel.Reconcile(polylineSetRepresentation);
                    return polylineSetUserControlModel;
            }

            // Returned for loaded RESQML objects whose type has no case above; the fallback
            // converter is not tried for them, so the result stays null.
            return null;
        }
    }
}
