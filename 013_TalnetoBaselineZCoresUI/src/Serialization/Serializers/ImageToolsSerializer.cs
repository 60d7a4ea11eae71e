/*
 * Persists the image-tools workflow's DTO through the shared JSON serializer base, under the file
 * name "imagetools.json" in the application folder.
 */
using Talneto.BaselineZ.Cores.UI.Serialization.Converters;
using Talneto.BaselineZ.Cores.UI.Workflows.ImageTools;

namespace Talneto.BaselineZ.Cores.UI.Serialization.Serializers;

internal class ImageToolsSerializer : DtoSerializerBase<Dtos.ImageToolsDto, ImageToolsStorage>
{
	private const string m_fileName = "imagetools.json";

	public ImageToolsSerializer(ImageToolsDtoConverter converter, IImageToolsWorkflow workflow) : base(converter,
		workflow)
	{
		FileName = m_fileName;
	}
}
