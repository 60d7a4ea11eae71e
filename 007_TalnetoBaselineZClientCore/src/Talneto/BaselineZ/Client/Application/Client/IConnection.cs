using System.Collections.ObjectModel;
using System.ComponentModel;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Contracts.Accounts;

namespace Talneto.BaselineZ.Client.Application.Client;

/// <summary>
/// The connection to a BaselineZ server: the known servers, the connected one, its user and the
/// user's licence.
/// </summary>
public interface IConnection : INotifyPropertyChanged
{
    ReadOnlyObservableCollection<BaselineZServer> KnownServers { get; }

    BaselineZServer? ConnectedServer { get; }

    AccountModel? User { get; }

    /// <summary>
    /// The user's licence; the viewer licence until another is read.
    /// </summary>
    LicenseModel? License { get; }

    bool Connecting { get; }

    /// <summary>
    /// Connects to the server; the server's isAlive answer, or null when it gave none.
    /// </summary>
    Task<IsAliveModel?> Connect(BaselineZServer server);

    void Disconnect();
}
