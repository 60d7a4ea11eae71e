/*
 * Adapts the version 2.0.1 RESQML reader to the application's format-reader contract, so that .epc
 * packages are offered as an openable format, one file at a time.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using Talneto.BaselineZ.Client.Application.Formats;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Readers;

namespace Talneto.BaselineZ.Formats.UI.Resqml.Formats;

internal sealed class ResqmlFormatReader(IResqmlReaderV201 reader) : IFormatReader
{
    private readonly IResqmlReaderV201 _reader = reader;

    public string Id => "resqml-epc";
    public string ModuleId => "resqml";
    public string DisplayName => "RESQML";
    public IReadOnlyList<string> Extensions { get; } = [".epc"];
    public string Icon => "M12,16L19.36,10.27L21,9L12,2L3,9L4.63,10.27M12,18.54L4.62,12.81L3,14.07L12,21.07L21,14.07L19.37,12.8L12,18.54Z";
    public bool OpensSeveral => false;

    public Task<Result> OpenAsync(string path, IProgress<double>? progress = null, CancellationToken token = default)
    {
        // The file is opened synchronously before an already-completed task is returned, and any
        // exception becomes an error result carrying its message rather than a faulted task.
        try
        {
            _reader.Open(path);
            return Task.FromResult(Result.Success);
        }
        catch (System.Exception e)
        {
            return Task.FromResult(Result.Error(e.Message));
        }
    }
}
