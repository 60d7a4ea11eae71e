/*
 * Checks whether a URL points at a reachable BaselineZ server. It normalizes the URL, checks the
 * optional storage folder, calls the server's isAlive endpoint, and on success builds a server
 * description. Failures become error Results rather than exceptions, except for a missing or
 * malformed URL.
 */
using System.Net.Http;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Commands.Connect;
using Talneto.BaselineZ.Client.Core.Properties;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.Http;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.Core.Handlers.Connect;

internal sealed class TryConnectCommandHandler : ICommandHandler<TryConnectCommand, BaselineZServer>
{
    private readonly IBaselineZLogger m_logger;

    public TryConnectCommandHandler(IBaselineZLogger logger)
    {
        m_logger = logger;
    }

    public async Task<Result<BaselineZServer>> ProcessAsync(TryConnectCommand command)
    {
        if (string.IsNullOrWhiteSpace(command.Url))
            throw new ArgumentNullException(nameof(command.Url));

        var url = command.Url.ToLower().TrimStart().TrimEnd('/', ' ');
        if (!url.StartsWith("http://") && !url.StartsWith("https://"))
            url = "https://" + url;

        if (!Uri.IsWellFormedUriString(url, UriKind.Absolute))
            throw new ArgumentException("Invalid url", nameof(command.Url));

        // A blank storage location is allowed and skips this check; a non-blank one must already
        // exist as a directory.
        if (!string.IsNullOrWhiteSpace(command.StorageLocation) && !Directory.Exists(command.StorageLocation))
        {
            return Result.Error(string.Format(Resources.StorageLocationXNotFound, command.StorageLocation));
        }

        var handler = new HttpClientHandler();

        // With this flag set, every server certificate passes validation.
        if (command.AcceptAllCertificates)
            handler.ServerCertificateCustomValidationCallback = (_, _, _, _) => true;

        using var client = new HttpClient(handler);
        client.BaseAddress = new Uri(url);
        try
        {
            var getIsAlive = client.Get("/api/v2/isAlive");
            var (result, response) = await getIsAlive.SendAsync<IsAliveModel>();
            if (result.Failed)
            {
                // Messages quote the URL as the user typed it, not the normalized one.
                return Result.Error(string.Format(Resources.XNotValidBaselineZServer, command.Url));
            }

            // The server is recorded under the normalized base address together with the name
            // reported by isAlive.
            return new BaselineZServer(client.BaseAddress, response.Name, true, command.AcceptAllCertificates, command.StorageLocation);
        }
        catch (Exception ex)
        {
            // Any exception during the request is logged and reported with the same error as a
            // failed response.
            m_logger.WarningMessage(ex.ToString());
            return Result.Error(string.Format(Resources.XNotValidBaselineZServer, command.Url));
        }
    }
}
