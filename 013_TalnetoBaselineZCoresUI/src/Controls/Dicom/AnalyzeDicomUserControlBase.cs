/*
 * Closes the generic ReactiveUserControl over the analysis view model, so XAML gets a non-generic
 * base class.
 */
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.Dicom;

public class AnalyzeDicomUserControlBase : ReactiveUserControl<AnalyzeDicomUserControlModel>
{
}
