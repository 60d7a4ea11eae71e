/*
 * Checks on the thread pool that a mesh file exists and passes validation, using the OBJ validator
 * for a case-insensitive ".obj" extension and the Assimp validator otherwise.
 */
using System.IO;
using Talneto.BaselineZ.Client.Application.Commands.Import;
using Talneto.BaselineZ.Client.Core.Handlers.Import.Mesh;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.Core.Handlers.Import;

internal sealed class ValidateMeshFileCommandHandler : ICommandHandler<ValidateMeshFileCommand, ValidateMeshFileResult>
{
    public Task<Result<ValidateMeshFileResult>> ProcessAsync(ValidateMeshFileCommand command)
    {
        return Task.Run(() => Process(command));
    }

    private static Result<ValidateMeshFileResult> Process(ValidateMeshFileCommand command)
    {
        if (!File.Exists(command.FileName))
        {
            // A missing file yields NotFound before any validator runs, so the validators only
            // ever see existing paths.
            return Result.Errors.NotFound;
        }

        return Path.GetExtension(command.FileName).ToLowerInvariant() == ".obj"
            ? ObjFileValidator.Validate(command.FileName)
            : AssimpFileValidator.Validate(command.FileName);
    }
}
