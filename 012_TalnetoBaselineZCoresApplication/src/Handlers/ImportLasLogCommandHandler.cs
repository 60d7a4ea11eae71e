/*
 * Reads a LAS log file through the LAS parser and hands the resulting samples to the shared import
 * service. Three exception types become an error result with the message: IO, invalid data and
 * unauthorized access. Other exceptions are not caught.
 */
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Cores.Application.Commands;
using Talneto.BaselineZ.Cores.Application.Import.Logs;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Cores.Application.Handlers;

internal sealed class ImportLasLogCommandHandler : ICommandHandler<ImportLasLogCommand>
{
    private readonly WellLogLasParser lasParser;
    private readonly WellLogImportService importer;

    public ImportLasLogCommandHandler(WellLogLasParser lasParser, WellLogImportService importer)
    {
        this.lasParser = lasParser;
        this.importer = importer;
    }

    public Task<Result> ProcessAsync(ImportLasLogCommand command)
    {
        try
        {
            IReadOnlyList<WellLogSample> samples = this.lasParser.Parse(command);
            // The importer sees samples only after the whole file has parsed, so a failing parse
            // imports nothing.
            this.importer.Import(samples);
            return Task.FromResult(Result.Success);
        }
        catch (Exception ex) when (ex is IOException || ex is InvalidDataException || ex is UnauthorizedAccessException)
        {
            // The message is kept as the error detail.
            return Task.FromResult(Result.Error("Log import failed", ex.Message));
        }
    }
}
