/*
 * Registers the RESQML detail views with the host application. Each view model is paired with the
 * WPF control that displays it. The module then registers the RESQML-aware id-to-details converter
 * and the RESQML type-name converter, each with a singleton lifetime.
 */
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI;
using Talneto.BaselineZ.Client.UI.Services;
using Talneto.BaselineZ.Resqml.UI.Controls.Resqml.v201.Details;
using Talneto.BaselineZ.Resqml.UI.Services;

namespace Talneto.BaselineZ.Resqml.UI
{
    public sealed class Module : IModule
    {
        public void Configure(IServiceRegistration registration)
        {
            // Every model that IdToResqmlDetailsConverterService can return has a pair here. So do
            // FileUserControlModel and the Local3dCrsUserControlModel it nests.
            registration.RegisterViewModel<RelationsUserControlModel, RelationsUserControl>();
            registration.RegisterViewModel<IjkGridUserControlModel, IjkGridUserControl>();
            registration.RegisterViewModel<SubRepresentationUserControlModel, SubRepresentationUserControl>();
            registration.RegisterViewModel<FirpUserControlModel, FirpUserControl>();
            registration.RegisterViewModel<AbstractObjectUserControlModel, AbstractObjectUserControl>();
            registration.RegisterViewModel<PropertyUserControlModel, PropertyUserControl>();
            registration.RegisterViewModel<WellboreTrajectoryUserControlModel, WellboreTrajectoryUserControl>();
            registration.RegisterViewModel<Local3dCrsUserControlModel, Local3dCrsUserControl>();
            registration.RegisterViewModel<MdDatumUserControlModel, MdDatumUserControl>();
            registration.RegisterViewModel<FileUserControlModel, FileUserControl>();
            registration.RegisterViewModel<ParametricLineGeometryUserControlModel, ParametricLineGeometryUserControl>();
            registration.RegisterViewModel<PropertyKindUserControlModel, PropertyKindUserControl>();
            registration.RegisterViewModel<TimeSeriesUserControlModel, TimeSeriesUserControl>();
            registration.RegisterViewModel<TriangulatedSetUserControlModel, TriangulatedSetUserControl>();
            registration.RegisterViewModel<Grid2DUserControlModel, Grid2DUserControl>();
            registration.RegisterViewModel<PolylineSetUserControlModel, PolylineSetUserControl>();

            // Register here as we "need" to override the default registration.
            registration.Register<IIdToDetailsConverterService, IdToResqmlDetailsConverterService>(Lifetime.Singleton);
            // Singleton lifetime means one shared instance of each converter, with the
            // dependencies resolved for it, serves every caller.
            registration.Register<IResqmlTypeToStringConverterService, ResqmlTypeToStringConverterService>(Lifetime.Singleton);
        }
    }
}
