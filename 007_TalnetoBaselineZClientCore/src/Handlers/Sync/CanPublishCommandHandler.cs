/*
 * Decides whether publishing may proceed. It fails when no user is connected, or when the
 * application names a license feature that the connection's license does not list among its
 * add-ons. The result comes back as an already completed task.
 */
using System.Threading.Tasks;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Commands.Sync;
using Talneto.BaselineZ.Client.Core.Properties;
using Talneto.BaselineZ.Client.Infrastructure.Application;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Contracts.Accounts;

namespace Talneto.BaselineZ.Client.Core.Handlers.Sync;

internal class CanPublishCommandHandler(IConnection connection, IApplicationInformation appInfo)
    : ICommandHandler<CanPublishCommand>
{
    public Task<Result> ProcessAsync(CanPublishCommand command)
    {
        var result = Result.Success;

        if (connection.User == null)
        {
            result = Result.Error(Resources.NoUserConnected);
        }

        var license = connection.License;

        var feature = (LicenseAddOn) appInfo.LicenseFeature!;
        if (!string.IsNullOrWhiteSpace(appInfo.LicenseFeature) &&
            !license.AddOns.Contains(feature))
        {
            // This check runs after the user check and overwrites its error, so when both fail
            // only the missing-license message is returned.
            result = Result.Error(string.Format(Resources.MissingLicenseXError, feature.Description));
        }

        return Task.FromResult(result);
    }
}
