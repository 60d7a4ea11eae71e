/*
 * Code-behind whose constructor only loads the export step control's XAML.
 */
using System.Windows.Controls;

namespace Talneto.BaselineZ.Cores.UI.Controls.Steps;

public partial class ExportStepView : UserControl
{
    public ExportStepView()
    {
        InitializeComponent();
    }
}
