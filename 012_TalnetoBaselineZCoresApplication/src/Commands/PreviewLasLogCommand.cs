using Talneto.BaselineZ.Client.Infrastructure.Commands;

namespace Talneto.BaselineZ.Cores.Application.Commands;

/// <summary>
/// Reads the well name, the depth curve and the log curves of a LAS file without importing it.
/// </summary>
public sealed record PreviewLasLogCommand(string File) : ICommand<LasLogPreview>;
