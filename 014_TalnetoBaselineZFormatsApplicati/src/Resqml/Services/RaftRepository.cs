/*
 * Holds the current v201 store and publishes every replacement through a subject. The file path
 * properties are read from the store and fall back to an empty string when no store is loaded.
 */
using System.Reactive.Subjects;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Readers;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services
{
    internal sealed class RaftRepository : IRaftRepository
    {
        private readonly Subject<IResqmlStoreV201?> m_resqmlStoreChanged = new();
        private IResqmlStoreV201? m_resqml;

        public IObservable<IResqmlStoreV201?> ResqmlStoreChanged => m_resqmlStoreChanged;

        public IResqmlStoreV201? Resqml {
            get => m_resqml;
            set {
                // Assigning the same instance again publishes nothing, so subscribers only hear
                // about real replacements, including a change to null.
                if (ReferenceEquals(value, m_resqml)) return;
                m_resqml = value;
                m_resqmlStoreChanged.OnNext(value);
            }
        }

        public string Hd5FilePath => Resqml?.Hd5Filepath ?? string.Empty;
        public string TempFilePath => Resqml?.TempFilePath ?? string.Empty;
        public string EpcFilePath => Resqml?.EpcFilePath ?? string.Empty;
    }
}
