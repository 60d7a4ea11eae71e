/*
 * Reads a SEG-Y preview off the calling thread. Cancellation becomes a cancelled result, and data,
 * I/O or access failures become an error carrying the exception message.
 */
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Formats.Application.Seismic.Segy;

namespace Talneto.BaselineZ.Formats.Application.Seismic.Commands;

internal sealed class PreviewSegyCommandHandler : ICommandHandler<PreviewSegyCommand, SegyPreview>
{
    public async Task<Result<SegyPreview>> ProcessAsync(PreviewSegyCommand command)
    {
        try
        {
            // The token goes both to Task.Run and into the read itself.
            return await Task.Run(() => SegyPreview.Read(command.Path, command.Settings, command.Progress, command.Token), command.Token);
        }
        catch (OperationCanceledException)
        {
            return Result.Cancelled;
        }
        catch (Exception ex) when (ex is InvalidDataException or IOException or UnauthorizedAccessException)
        {
            return Result.Error(ex.Message);
        }
    }
}
