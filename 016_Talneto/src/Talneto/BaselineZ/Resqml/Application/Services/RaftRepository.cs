/*
 * Holds the currently loaded RESQML store and publishes each replacement through an Rx Subject.
 * The path properties read through to the current store and fall back to an empty string when no
 * store is set.
 */
using System.Reactive.Subjects;

using Talneto.BaselineZ.Resqml.Application.Services.v201.Readers;

namespace Talneto.BaselineZ.Resqml.Application.Services;

internal sealed class RaftRepository : IRaftRepository
{
    private readonly Subject<IResqmlStoreV201> m_resqmlStoreChanged = new Subject<IResqmlStoreV201>();
    
    public IObservable<IResqmlStoreV201> ResqmlStoreChanged => m_resqmlStoreChanged;
    
    private IResqmlStoreV201 m_resqml;
    public IResqmlStoreV201 Resqml
    {
        get => m_resqml;
        set
        {
            // The interface-typed == compares references, so assigning the same store again emits
            // nothing, while null is stored and emitted like any other new value.
            if (value == m_resqml)
                return;
            m_resqml = value;
            m_resqmlStoreChanged.OnNext(value);
        }
    }

    public string Hd5FilePath => Resqml?.Hd5Filepath ?? string.Empty;

    public string TempFilePath => Resqml?.TempFilePath ?? string.Empty;
    
    public string EpcFilePath => Resqml?.EpcFilePath ?? string.Empty;
}
