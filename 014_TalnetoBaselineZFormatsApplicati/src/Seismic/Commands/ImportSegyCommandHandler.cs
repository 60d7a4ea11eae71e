/*
 * Handles an import command by handing its path, settings, optional preview, name, progress and
 * token straight to the SEG-Y format reader and returning that reader's result unchanged.
 */
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Formats.Application.Seismic.Formats;

namespace Talneto.BaselineZ.Formats.Application.Seismic.Commands;

internal sealed class ImportSegyCommandHandler : ICommandHandler<ImportSegyCommand>
{
    private readonly SegyFormatReader reader;

    public ImportSegyCommandHandler(SegyFormatReader reader)
    {
        this.reader = reader;
    }

    public Task<Result> ProcessAsync(ImportSegyCommand command)
        => reader.OpenAsync(command.Path, command.Settings, command.Preview, command.Name, command.Progress, command.Token);
}
