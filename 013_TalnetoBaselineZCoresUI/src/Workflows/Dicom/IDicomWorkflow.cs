using Talneto.BaselineZ.Cores.UI.Dtos;

namespace Talneto.BaselineZ.Cores.UI.Workflows.Dicom;

/// <summary>
/// The DICOM CT scan wizard's workflow; its steps and serializer share the one instance and its Dto.
/// </summary>
public interface IDicomWorkflow : IWorkflow<DicomDto>
{
}
