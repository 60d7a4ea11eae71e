/*
 * Persists the Tiff workflow's DTO through the shared JSON serializer base, under the file name
 * "tiff.json" in the application folder.
 */
using Talneto.BaselineZ.Cores.UI.Serialization.Converters;
using Talneto.BaselineZ.Cores.UI.Workflows.Tiff;

namespace Talneto.BaselineZ.Cores.UI.Serialization.Serializers;

internal class TiffSerializer : DtoSerializerBase<Dtos.TiffDto, TiffStorage>
{
	private const string m_fileName = "tiff.json";

	public TiffSerializer(TiffDtoConverter converter, ITiffWorkflow workflow) : base(converter, workflow)
	{
		FileName = m_fileName;
	}
}
