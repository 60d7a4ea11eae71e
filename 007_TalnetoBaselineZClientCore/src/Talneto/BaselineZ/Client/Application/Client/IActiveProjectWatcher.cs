using System.ComponentModel;
using Talneto.BaselineZ.Client.Data.Repository;

namespace Talneto.BaselineZ.Client.Application.Client;

/// <summary>
/// Follows the repository of the active project: its head commit and tree as last pulled.
/// </summary>
public interface IActiveProjectWatcher : INotifyPropertyChanged, IDisposable
{
    IRepositoryTree CurrentTree { get; }

    IHash CurrentHead { get; }

    /// <summary>
    /// True while a new head is being read.
    /// </summary>
    IObservable<bool> Loading { get; }

    /// <summary>
    /// Pulls the active project's repository.
    /// </summary>
    Task Refresh();
}
