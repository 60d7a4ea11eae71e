using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Readers;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services
{
    /// <summary>
    /// Holds the exchange package that is open now; the paths are empty while none is open.
    /// </summary>
    public interface IRaftRepository
    {
        IObservable<IResqmlStoreV201?> ResqmlStoreChanged { get; }
        IResqmlStoreV201? Resqml { get; set; }
        string Hd5FilePath { get; }
        string TempFilePath { get; }
        string EpcFilePath { get; }
    }
}
