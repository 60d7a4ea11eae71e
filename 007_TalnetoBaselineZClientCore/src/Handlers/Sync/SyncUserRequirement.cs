/*
 * Sync requirement that checks a user is connected and that their license covers the application's
 * add-on and has not expired. Its Priority of double.MaxValue places it last when requirements are
 * sorted ascending. At most one error is produced, and a missing add-on is reported before expiry
 * is checked.
 */
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Commands.Sync;
using Talneto.BaselineZ.Client.Infrastructure.Application;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Contracts.Accounts;

namespace Talneto.BaselineZ.Client.Core.Handlers.Sync;

internal sealed class SyncUserRequirement : ISyncRequirement
{
    // Services
    private IConnection connection;
    private IApplicationInformation appInfo;

    // Constructor
    public SyncUserRequirement(IConnection connection, IApplicationInformation appInfo)
    {
        this.connection = connection;
        this.appInfo = appInfo;
    }

    // Properties
    public double Priority => double.MaxValue;

    // Methods
    public Task<Result> Verify(SyncCommand command)
    {
        var user = this.connection.User;
        Result result = Result.Success;

        // Verify there is a user connected
        if (user == null)
        {
            result = Result.Error(Properties.Resources.NoUserConnected);
        }
        else
        {
            // Verify the active user license
            var license = this.connection.License;
            // The explicit conversion from the LicenseFeature string to LicenseAddOn runs before
            // the blank check below, so it is evaluated even when no feature is configured.
            var feature = (LicenseAddOn)this.appInfo.LicenseFeature;
            // A blank LicenseFeature skips the add-on check entirely and goes straight to the
            // expiry check.
            if (!string.IsNullOrWhiteSpace(this.appInfo.LicenseFeature) && !license.AddOns.Contains(feature))
            {
                result = Result.Error(string.Format(Properties.Resources.MissingLicenseXError, feature.Description));
            }
            else if (license.ExpirationDate.GetValueOrDefault(DateTime.MaxValue) < DateTime.UtcNow.Date)
            {
                // A missing expiration date counts as DateTime.MaxValue and never expires. The
                // comparison uses today's UTC date, so a license whose ExpirationDate is today
                // still passes; it fails only from the next UTC day.
                result = Result.Error(string.Format(Properties.Resources.LicenseExpired, this.connection.License.License));
            }
        }

        return Task.FromResult(result);
    }
}
