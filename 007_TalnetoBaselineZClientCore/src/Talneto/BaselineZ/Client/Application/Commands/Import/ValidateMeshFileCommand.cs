using Talneto.BaselineZ.Client.Infrastructure.Commands;

namespace Talneto.BaselineZ.Client.Application.Commands.Import;

/// <summary>
/// Checks a mesh file before import; the result names its format, proposes an axis order and
/// lists its materials.
/// </summary>
public sealed record ValidateMeshFileCommand(string FileName) : ICommand<ValidateMeshFileResult>;
