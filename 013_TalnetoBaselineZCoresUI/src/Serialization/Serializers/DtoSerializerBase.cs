/*
 * Shared JSON persistence for one workflow. To save, it takes the workflow's current DTO, converts
 * it to the storage type and writes it as JSON text. To load, it reads the JSON, converts it back
 * to a DTO and assigns it to the workflow.
 */
using System.IO;
using System.Text.Json;
using Talneto.BaselineZ.Cores.UI.Workflows;

namespace Talneto.BaselineZ.Cores.UI.Serialization.Serializers;

internal abstract class DtoSerializerBase<TDto, TStorage> : IDtoSerializer<TDto>
	where TDto : class
{
	private readonly IDtoConverter<TDto, TStorage> m_converter;

	protected DtoSerializerBase(IDtoConverter<TDto, TStorage> converter, IWorkflow<TDto> workflow)
	{
		m_converter = converter;
		Workflow = workflow;
	}

	public IWorkflow<TDto> Workflow { get; }

	public string FileName { get; set; }

	/// <summary>
	/// The non-generic interface exposes the same workflow instance. SerializationService uses it
	/// to look a serializer up by workflow.
	/// </summary>
	IWorkflow IDtoSerializer.Workflow => Workflow;

	public void Serialize(string fileName)
	{
		// When there is nothing to save, the method returns early and any file from an earlier
		// session is left untouched.
		if (Workflow.Dto == null)
		{
			return;
		}

		var storageDto = m_converter.Convert(Workflow.Dto);
		string serialized = JsonSerializer.Serialize(storageDto);
		File.WriteAllText(fileName, serialized);
	}

	public void Deserialize(string fileName)
	{
		// On first run there is no file, and the workflow then keeps whatever Dto it already has.
		if (!File.Exists(fileName))
		{
			return;
		}

		var serialized = File.ReadAllText(fileName);
		var storageDto = JsonSerializer.Deserialize<TStorage>(serialized);
		var dto = m_converter.ConvertBack(storageDto);

		Workflow.Dto = dto;
	}
}
