/*
 * Imports a mesh file. It first confirms the file exists, then builds a coordinate transform from
 * the unit system service and the command. It parses the file on the thread pool with either the
 * OBJ or the Assimp processor and logs how long that took. Finally it forwards the processor's
 * output over the command bus and returns the bus's result.
 */
using System.Diagnostics;
using System.IO;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Commands.Import;
using Talneto.BaselineZ.Client.Application.UnitSystem;
using Talneto.BaselineZ.Client.Core.Handlers.Import.Mesh;
using Talneto.BaselineZ.Client.Domain.Base;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.Geometry;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.Core.Handlers.Import;

internal sealed class ImportMeshFileCommandHandler(
    ICommandBus bus,
    IBaselineZLogger logger,
    IUnitSystemService uss)
    : ICommandHandler<ImportMeshFileCommand>
{
    private readonly ICommandBus m_bus = bus;
    private readonly IBaselineZLogger m_logger = logger;
    private readonly IUnitSystemService m_unitSystemService = uss;

    public async Task<Result> ProcessAsync(ImportMeshFileCommand command)
    {
        if (!File.Exists(command.FileName))
        {
            return Result.Errors.NotFound;
        }

        var sw = Stopwatch.StartNew();

        var transform = ImportHelper.GetTransform(m_unitSystemService, command);

        var outcropData = await Task.Run(() =>
        {
            // The extension is lowercased, so "mesh.OBJ" also takes the OBJ path; every other
            // extension, or none at all, goes to the Assimp processor.
            if (Path.GetExtension(command.FileName).ToLowerInvariant() == ".obj")
            {
                return ObjMeshFileProcessor.Process(transform, m_logger, command);
            }

            return AssimpMeshFileProcessor.Process(transform, command);
        });

        sw.Stop();
        m_logger.InfoMessage($"Importing {command.FileName} took {sw.Elapsed:g}");

        return await m_bus.SendAsync(outcropData);
    }
}
