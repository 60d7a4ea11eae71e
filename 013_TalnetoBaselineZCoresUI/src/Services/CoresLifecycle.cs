/*
 * Restores serialized state at start. On exit it stores the current workflow, serializes, then
 * clears the app temp folder.
 */
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI.Services;
using Talneto.BaselineZ.Cores.UI.Controls;
using Talneto.BaselineZ.Cores.UI.Serialization;
using Talneto.BaselineZ.Cores.UI.Utils;

namespace Talneto.BaselineZ.Cores.UI.Services;

internal sealed class CoresLifecycle : IApplicationLifecycle
{
    private readonly ISerializationService _serialization;
    private readonly IServiceResolver _services;

    public CoresLifecycle(ISerializationService serialization, IServiceResolver services)
    {
        _serialization = serialization;
        _services = services;
    }

    public void OnStarted()
    {
        _serialization.Deserialize();
    }

    public void OnExiting()
    {
        var navigation = _services.Resolve<NavigationUserControlModel>();
        // Runs before Serialize, so whatever Store records is in place when state is written.
        navigation.CurrentWorkflow.Store();
        _serialization.Serialize();
        // Runs last, after both saving steps have finished.
        FolderUtils.CleanAppTempFolder();
    }
}
