/*
 * Builds one multipart form with a ProgressContent part per file, all parts sharing the local
 * Report function that adds up the bytes written and passes a rising percentage to the OnProgress
 * callback. The callback is read only while sending, so OnProgress must be set before SendAsync. A
 * success status gives Result.Success, any other status gives HttpRequest.Failure, and an
 * HttpRequestException gives Result.Error.
 */
using System.Net;
using System.Net.Http.Headers;
using Talneto.BaselineZ.Client.Infrastructure.IO;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.Infrastructure.Http;

/// <summary>
/// Posts files as one multipart form, each under the same field name, and reports the share sent
/// in percent.
/// </summary>
public sealed class HttpUploadCommand
{
    private readonly HttpClient m_client;
    private readonly string m_path;
    private readonly string m_field;
    private readonly IReadOnlyList<IFile> m_files;
    private Action<int>? m_onProgress;

    public HttpUploadCommand(HttpClient client, string path, string field, IEnumerable<IFile> files)
    {
        m_client = client;
        m_path = path;
        m_field = field;
        m_files = files.ToList();
    }

    /// <summary>
    /// Receives the percentage sent, from 0 to 100, each time it grows.
    /// </summary>
    public HttpUploadCommand OnProgress(Action<int> onProgress)
    {
        m_onProgress = onProgress;
        return this;
    }

    public async Task<Result> SendAsync()
    {
        // Math.Max keeps the divisor at 1 or more, so a set of empty files never divides by zero.
        // For example, 250 of 1000 bytes sent gives 100 * 250 / 1000 = 25.
        var total = Math.Max(1, m_files.Sum(x => x.Size));
        long sent = 0;
        // It starts at -1 so that the first report, even at 0 percent, reaches the callback.
        var percent = -1;
        void Report(long bytes)
        {
            // Multiplying before dividing keeps whole-percent precision in long arithmetic.
            var now = (int)(100 * Interlocked.Add(ref sent, bytes) / total);
            if (now > percent)
            {
                percent = now;
                m_onProgress?.Invoke(now);
            }
        }

        using var form = new MultipartFormDataContent();
        foreach (var file in m_files)
        {
            var content = new ProgressContent(file, Report);
            content.Headers.ContentType = new MediaTypeHeaderValue(file.Type ?? "application/octet-stream");
            // A file without a name is sent under the field name.
            form.Add(content, m_field, file.Name ?? m_field);
        }

        try
        {
            using var response = await m_client.PostAsync(m_path, form);
            if (response.IsSuccessStatusCode)
                return Result.Success;

            return HttpRequest.Failure(response, await response.Content.ReadAsStringAsync());
        }
        catch (HttpRequestException e)
        {
            return Result.Error(e.Message, e.ToString());
        }
    }

    private sealed class ProgressContent : HttpContent
    {
        private readonly IFile m_file;
        private readonly Action<long> m_report;

        public ProgressContent(IFile file, Action<long> report)
        {
            m_file = file;
            m_report = report;
        }

        /// <summary>
        /// The file is opened again each time the form is serialized, and each chunk is reported
        /// only after it has been written.
        /// </summary>
        protected override async Task SerializeToStreamAsync(Stream stream, TransportContext? context)
        {
            await using var source = m_file.OpenRead();
            var buffer = new byte[81920];
            int read;
            while ((read = await source.ReadAsync(buffer)) > 0)
            {
                await stream.WriteAsync(buffer.AsMemory(0, read));
                m_report(read);
            }
        }

        /// <summary>
        /// The declared size lets the form state its length up front.
        /// </summary>
        protected override bool TryComputeLength(out long length)
        {
            length = m_file.Size;
            return true;
        }
    }
}
