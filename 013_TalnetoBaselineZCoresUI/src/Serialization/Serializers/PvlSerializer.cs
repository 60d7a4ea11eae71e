/*
 * Persists the Pvl workflow's DTO through the shared JSON serializer base, under the file name
 * "pvl.json" in the application folder.
 */
using Talneto.BaselineZ.Cores.UI.Serialization.Converters;
using Talneto.BaselineZ.Cores.UI.Workflows.Pvl;

namespace Talneto.BaselineZ.Cores.UI.Serialization.Serializers;

internal class PvlSerializer : DtoSerializerBase<Dtos.PvlNcDto, PvlStorage>
{
	private const string m_fileName = "pvl.json";

	public PvlSerializer(PvlDtoConverter converter, IPvlWorkflow workflow) : base(converter, workflow)
	{
		FileName = m_fileName;
	}
}
