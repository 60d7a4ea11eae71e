/*
 * Persists the Dicom workflow's DTO through the shared JSON serializer base, under the file name
 * "dicom.json" in the application folder.
 */
using Talneto.BaselineZ.Cores.UI.Serialization.Converters;
using Talneto.BaselineZ.Cores.UI.Workflows.Dicom;

namespace Talneto.BaselineZ.Cores.UI.Serialization.Serializers;

internal class DicomSerializer : DtoSerializerBase<Dtos.DicomDto, DicomStorage>
{
	private const string m_fileName = "dicom.json";

	public DicomSerializer(DicomDtoConverter converter, IDicomWorkflow workflow) : base(converter, workflow)
	{
		FileName = m_fileName;
	}
}
