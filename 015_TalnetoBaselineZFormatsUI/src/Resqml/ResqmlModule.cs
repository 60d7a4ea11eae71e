/*
 * Declares the licensed RESQML application module and wires it up: the application-layer RESQML
 * module, the UI module above, the .epc format reader and a mesh selection command.
 */
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI;
using Talneto.BaselineZ.Client.UI.Commands;
using Talneto.BaselineZ.Client.UI.Commands.Select;
using Talneto.BaselineZ.Formats.Application.Resqml;
using Talneto.BaselineZ.Formats.UI.Mesh;
using Talneto.BaselineZ.Formats.UI.Resqml.Formats;

namespace Talneto.BaselineZ.Formats.UI.Resqml;

/// <summary>
/// Opt-in RESQML v2.0.1 package support (the <c>bz-app-resqml</c> entitlement).
/// </summary>
public sealed class ResqmlModule : IApplicationModule
{
    /// <summary>
    /// Matches the ModuleId that ResqmlFormatReader reports.
    /// </summary>
    public const string Id = "resqml";

    public ModuleDescriptor Descriptor { get; } = new(Id, "RESQML")
    {
        Description = "RESQML v2.0.1 packages and their HDF5 data.",
        LicenseFeature = "bz-app-resqml",
        Order = 20
    };

    public void Configure(IServiceRegistration registration)
    {
        // The fully qualified name is needed because the bare name Module in this namespace binds
        // to the UI module class.
        registration.AddModule<Talneto.BaselineZ.Formats.Application.Resqml.Module>();
        registration.AddModule<Module>();

        registration.AddFormatReader<ResqmlFormatReader>();
        registration.Register<ISelectCommand, SelectMeshCommand>();
    }
}
