using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Cores.UI.Controls;
using Talneto.BaselineZ.Cores.UI.Serialization;
using Talneto.BaselineZ.Cores.UI.Utils;

namespace Talneto.BaselineZ.Cores.UI.Services;

public static class AppStartAndExit
{
	public static void OnStart()
	{
		// Deserialize all workflows and their dtos from the last session
		ServiceRoot.Resolve<ISerializationService>().Deserialize();
	}

	/// <summary>
	/// The current workflow is stored before serializing, so its latest edits are part of what gets
	/// written.
	/// </summary>
	public static void OnExit()
	{
		// Write back the changes from the current session
		var navigationUsercontrolModel = ServiceRoot.Resolve<NavigationUserControlModel>();

		navigationUsercontrolModel.CurrentWorkflow.Store();

		ServiceRoot.Resolve<ISerializationService>().Serialize();

		// The temp folder is cleaned last, after settings are saved, so a failure there cannot
		// stop the save.
		FolderUtils.CleanAppTempFolder();
	}
}
