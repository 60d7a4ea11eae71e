/*
 * Resolves a server's storage folder: its custom path when not blank, otherwise a "repository"
 * folder under application data, which is also what a null server gets.
 */
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Infrastructure.Settings;

namespace Talneto.BaselineZ.Client.Core.Repository;

internal static class SettingsEx
{
    public static string GetStoragePath(this BaselineZServer? server)
    {
        if (!string.IsNullOrWhiteSpace(server?.CustomPath))
            return server.CustomPath;

        return System.IO.Path.Combine(BaselineZFolders.ApplicationData, "repository");
    }
}
