/*
 * Declares internal serializers that save or load by file name, keep a FileName, and expose the
 * workflow they belong to.
 */
using Talneto.BaselineZ.Cores.UI.Workflows;

namespace Talneto.BaselineZ.Cores.UI.Serialization;

interface IDtoSerializer
{
    void Serialize(string fileName);
    void Deserialize(string fileName);
    string FileName { get; set; }
    IWorkflow Workflow { get; }
}

interface IDtoSerializer<TDto> : IDtoSerializer
{
    /// <summary>
    /// The new keyword hides the base Workflow, so implementers must supply both the non-generic
    /// and the typed IWorkflow&lt;TDto&gt; property.
    /// </summary>
    new IWorkflow<TDto> Workflow { get; }
}
