using System.Reactive;

namespace Talneto.BaselineZ.Client.Application.Client;

/// <summary>
/// The server's web page embedded in the program: its events and its script functions.
/// </summary>
public interface IWebClient
{
    IObservable<Unit> Events(string eventName);

    IObservable<T> Events<T>(string eventName);

    Task<T?> ExecuteAsync<T>(string functionName, params object[] arguments);

    Task<string?> ExecuteRawAsync(string functionName, params object[] arguments);

    Task Refresh(bool hardRefresh = false);
}
