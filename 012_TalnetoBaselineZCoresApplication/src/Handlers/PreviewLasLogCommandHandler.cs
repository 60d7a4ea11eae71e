/*
 * Asks the LAS parser for a preview of one file and returns it without importing anything.
 */
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Cores.Application.Commands;
using Talneto.BaselineZ.Cores.Application.Import.Logs;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Cores.Application.Handlers;

internal class PreviewLasLogCommandHandler : ICommandHandler<PreviewLasLogCommand, LasLogPreview>
{
    private WellLogLasParser m_parser;

    public PreviewLasLogCommandHandler(WellLogLasParser parser)
    {
        m_parser = parser;
    }

    public Task<Result<LasLogPreview>> ProcessAsync(PreviewLasLogCommand command)
    {
        // The explicit type argument makes the parser's result become a Result<LasLogPreview>.
        return Task.FromResult<Result<LasLogPreview>>(m_parser.ReadPreview(command.File));
    }
}
