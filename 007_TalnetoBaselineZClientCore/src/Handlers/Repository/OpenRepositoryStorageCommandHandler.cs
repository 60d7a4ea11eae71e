/*
 * Opens the local repository storage folder through the operating system shell, and reports
 * success in every case.
 */
using Talneto.BaselineZ.Client.Application.Commands.Repository;
using Talneto.BaselineZ.Client.Core.Repository;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Contracts;
using System.Diagnostics;

namespace Talneto.BaselineZ.Client.Core.Handlers.Repository;

internal sealed class OpenRepositoryStorageCommandHandler : ICommandHandler<OpenRepositoryStorageCommand>
{
    // Methods
    public Task<Result> ProcessAsync(OpenRepositoryStorageCommand command)
    {
        var path = SettingsEx.GetStoragePath(null);
        // If the folder does not exist, nothing is opened and the command still returns success.
        if (Directory.Exists(path))
        {
            // UseShellExecute with the "open" verb hands the folder path to the shell, which opens
            // it with its default handler instead of starting it as a program.
            Process.Start(new ProcessStartInfo()
            {
                FileName = path,
                UseShellExecute = true,
                Verb = "open"
            });
        }

        return Task.FromResult(Result.Success);
    }
}
