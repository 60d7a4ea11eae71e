/*
 * Plugs seismic support into the client. It adds the application-layer seismic module, a details
 * resolver for seismic volumes, and a SEG-Y format reader paired with its select command. It also
 * adds the SEG-Y import view model, bound to its view and shown through the popup router. The
 * descriptor supplies the id, display name, description, license feature and order.
 */
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI;
using Talneto.BaselineZ.Client.UI.Commands.Select;
using Talneto.BaselineZ.Client.UI.Routing;
using Talneto.BaselineZ.Client.UI.ViewModels.Details;
using Talneto.BaselineZ.Formats.Application.Seismic.Formats;
using Talneto.BaselineZ.Formats.Application.Seismic;
using Talneto.BaselineZ.Formats.UI.Seismic.Details;
using Talneto.BaselineZ.Formats.UI.Seismic.Import;

namespace Talneto.BaselineZ.Formats.UI.Seismic;

public sealed class SeismicModule : IApplicationModule
{
    /// <summary>
    /// Also passed to the descriptor as the module id.
    /// </summary>
    public const string Id = "seismic";

  public void Configure(IServiceRegistration registration)
  {
    registration.AddModule<Application.Seismic.Module>();

    registration.Register<IDetailsResolver<SeismicVolumeDetailsViewModel>, SegyVolumeDetails>(Lifetime.Transient);

    FormatRegistration.AddFormatReader<SegyFormatReader, SelectSegyCommand>(registration);

    // The view model, view and router are tied together in one registration.
    registration.RegisterViewModel<SegyImportViewModel, SegyImportView, PopupRouter>(
                   Lifetime.Transient);
  }

  public ModuleDescriptor Descriptor { get; } = new(Id, "Seismic")
  {
    Description = "Post-stack 3D seismic from SEG-Y files.",
    LicenseFeature = "bz-app-resqml",
    Order = 30
  };
}
