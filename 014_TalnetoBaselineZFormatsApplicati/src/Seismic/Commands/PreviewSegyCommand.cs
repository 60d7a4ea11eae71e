/*
 * Asks for a preview of the SEG-Y file at a path read under given settings, with optional progress
 * and cancellation.
 */
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Formats.Application.Seismic.Segy;

namespace Talneto.BaselineZ.Formats.Application.Seismic.Commands;

public sealed record PreviewSegyCommand(string Path, SegyImportSettings Settings, IProgress<double>? Progress = null, CancellationToken Token = default) : ICommand<SegyPreview>;
