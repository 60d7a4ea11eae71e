/*
 * Declares serialization either for everything at once with no arguments, or for one given
 * workflow to or from a named file.
 */
using Talneto.BaselineZ.Cores.UI.Workflows;

namespace Talneto.BaselineZ.Cores.UI.Serialization;

public interface ISerializationService
{
    void Serialize();
    void Deserialize();
    void SerializeWorkflow(IWorkflow workflow, string fileName);
    void DeserializeWorkflow(IWorkflow workflow, string fileName);
}
