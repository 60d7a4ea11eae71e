namespace Talneto.BaselineZ.Client.UI.Services;

/// <summary>
/// Work a part does when the application has started and when it exits (such as restoring and
/// saving its settings).
/// </summary>
public interface IApplicationLifecycle
{
    /// <summary>Runs once the services have started, before the first window shows.</summary>
    void OnStarted();

    /// <summary>Runs on exit, while the services can still be resolved.</summary>
    void OnExiting();
}
