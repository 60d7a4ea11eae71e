/*
 * Parses a CSV log command into well log samples and passes them to the import service. IO,
 * invalid-data and access-denied exceptions become an error result carrying the exception message.
 * Any other exception propagates to the caller.
 */
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Cores.Application.Commands;
using Talneto.BaselineZ.Cores.Application.Import.Logs;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Cores.Application.Handlers;

internal sealed class ImportCsvLogCommandHandler : ICommandHandler<ImportCsvLogCommand>
{
    private readonly WellLogCsvParser csvParser;
    private readonly WellLogImportService importer;

    public ImportCsvLogCommandHandler(WellLogCsvParser csvParser, WellLogImportService importer)
    {
        this.csvParser = csvParser;
        this.importer = importer;
    }

    public Task<Result> ProcessAsync(ImportCsvLogCommand command)
    {
        try
        {
            IReadOnlyList<WellLogSample> samples = this.csvParser.Parse(command);
            // This runs only once Parse has returned every sample, so a parse failure means the
            // importer is never called.
            this.importer.Import(samples);
            return Task.FromResult(Result.Success);
        }
        catch (Exception ex) when (ex is IOException || ex is InvalidDataException || ex is UnauthorizedAccessException)
        {
            // The exception message becomes the error detail.
            return Task.FromResult(Result.Error("Log import failed", ex.Message));
        }
    }
}
