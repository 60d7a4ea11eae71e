/*
 * Registers the RESQML user interface with the service registration. Each details or browser view
 * model is paired with its WPF control, two DTO types are registered, and two converter services
 * are added as singletons. Every view model that IdToResqmlDetailsConverterService resolves
 * appears in this list, so a new case there needs a matching pair here.
 */
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI;
using Talneto.BaselineZ.Client.UI.Services;
using Talneto.BaselineZ.Formats.UI.Resqml.Controls.Resqml;
using Talneto.BaselineZ.Formats.UI.Resqml.Controls.Resqml.v201.Details;
using Talneto.BaselineZ.Formats.UI.Resqml.Services;

namespace Talneto.BaselineZ.Formats.UI.Resqml;

public sealed class Module : IModule
{
    public void Configure(IServiceRegistration registration)
    {
        registration.RegisterViewModel<ContentTypesUserControlModel, ContentTypesUserControl>();
        // The package browser's factories build a new row for each content file and each FIRP entry.
        registration.Register<ContentFileDto>();
        registration.Register<MyFirpDto>();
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

        // The converter is a singleton, but it asks the resolver for a view model on each
        // conversion and keeps no view-model instance of its own. Its constructor needs
        // IServiceResolver and IAbstractObjectHelper.
        registration.Register<IDetailsConverter, IdToResqmlDetailsConverterService>(Lifetime.Singleton);
        // This service has no fields, so one shared instance serves every caller.
        registration.Register<IResqmlTypeToStringConverterService, ResqmlTypeToStringConverterService>(Lifetime.Singleton);
    }
}
