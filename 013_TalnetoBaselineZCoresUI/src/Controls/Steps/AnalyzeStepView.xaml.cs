/*
 * Code-behind whose constructor only loads the analysis step control's XAML.
 */
using System.Windows.Controls;

namespace Talneto.BaselineZ.Cores.UI.Controls.Steps;

public partial class AnalyzeStepView : UserControl
{
    public AnalyzeStepView()
    {
        InitializeComponent();
    }
}
