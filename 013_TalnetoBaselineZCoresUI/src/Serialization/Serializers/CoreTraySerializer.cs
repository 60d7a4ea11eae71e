/*
 * Persists the core-tray workflow's DTO through the shared JSON serializer base, under the file
 * name "coretray.json" in the application folder.
 */
using Talneto.BaselineZ.Cores.UI.Serialization.Converters;
using Talneto.BaselineZ.Cores.UI.Workflows.CoreTray;

namespace Talneto.BaselineZ.Cores.UI.Serialization.Serializers;

internal class CoreTraySerializer : DtoSerializerBase<Dtos.CoreTrayDto, CoreTrayStorage>
{
	private const string m_fileName = "coretray.json";

	public CoreTraySerializer(CoreTrayDtoConverter converter, ICoreTrayWorkflow workflow) : base(converter, workflow)
	{
		FileName = m_fileName;
	}
}
