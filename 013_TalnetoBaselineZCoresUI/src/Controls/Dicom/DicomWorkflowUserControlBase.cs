/*
 * Closes the generic ReactiveUserControl over the workflow view model, giving XAML a non-generic
 * base.
 */
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.Dicom;

public class DicomWorkflowUserControlBase : ReactiveUserControl<DicomWorkflowUserControlModel>
{
}
