/*
 * An immutable command carrying the SEG-Y path and import settings, with an optional preview,
 * name, progress reporter and cancellation token.
 */
using System;
using System.Threading;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Formats.Application.Seismic.Segy;

namespace Talneto.BaselineZ.Formats.Application.Seismic.Commands;

public sealed record ImportSegyCommand(string Path, SegyImportSettings Settings, SegyPreview? Preview = null,  string? Name = null, IProgress<double>? Progress = null, CancellationToken Token = default) : ICommand;
