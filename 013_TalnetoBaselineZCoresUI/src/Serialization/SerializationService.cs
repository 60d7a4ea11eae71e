/*
 * Coordinates saving and restoring workflow state through every injected DTO serializer. Serialize
 * and Deserialize walk all serializers in injection order. Each serializer uses its own FileName
 * inside the application folder. The workflow-specific methods instead pick the single serializer
 * bound to the given workflow and use the caller's file path as given.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Talneto.BaselineZ.Cores.UI.Utils;
using Talneto.BaselineZ.Cores.UI.Workflows;

namespace Talneto.BaselineZ.Cores.UI.Serialization;

internal class SerializationService : ISerializationService
{
	private readonly IEnumerable<IDtoSerializer> m_dtoSerializers;

	public SerializationService(IEnumerable<IDtoSerializer> dtoSerializers)
	{
		m_dtoSerializers = dtoSerializers;
	}

	public void Serialize()
	{
		// Each serializer decides for itself whether it writes anything, so one workflow with no
		// DTO does not stop the others.
		foreach (var dtoSerializer in m_dtoSerializers)
		{
			dtoSerializer.Serialize(FilePath(dtoSerializer.FileName));
		}
	}

	public void Deserialize()
	{
		foreach (var dtoSerializer in m_dtoSerializers)
		{
			dtoSerializer.Deserialize(FilePath(dtoSerializer.FileName));
		}
	}

	public void SerializeWorkflow(IWorkflow workflow, string fileName)
	{
		// The match is by reference to the workflow instance. First throws
		// InvalidOperationException if no serializer is bound to that workflow.
		var dtoSerializer = m_dtoSerializers.First(x => x.Workflow == workflow);
		dtoSerializer.Serialize(fileName);
	}

	public void DeserializeWorkflow(IWorkflow workflow, string fileName)
	{
		var dtoSerializer = m_dtoSerializers.First(x => x.Workflow == workflow);
		dtoSerializer.Deserialize(fileName);
	}

	/// <summary>
	/// For example, a serializer with FileName "core370.json" gets that file name combined with the
	/// application folder path.
	/// </summary>
	private static string FilePath(string fileName)
	{
		return Path.Combine(FolderUtils.ForceGetAppFolder(), fileName);
	}
}
