/*
 * Persists the Core370 workflow's DTO through the shared JSON serializer base, using
 * "core370.json" as the file name in the application folder.
 */
using Talneto.BaselineZ.Cores.UI.Serialization.Converters;
using Talneto.BaselineZ.Cores.UI.Workflows.Core370;

namespace Talneto.BaselineZ.Cores.UI.Serialization.Serializers;

internal class Core370Serializer : DtoSerializerBase<Dtos.Core370Dto, Core370Storage>
{
	private const string m_fileName = "core370.json";

	public Core370Serializer(Core370DtoConverter core370DtoConverter, ICore370Workflow workflow) : base(
		core370DtoConverter, workflow)
	{
		FileName = m_fileName;
	}
}
