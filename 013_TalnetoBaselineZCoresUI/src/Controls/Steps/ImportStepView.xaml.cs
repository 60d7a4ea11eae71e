/*
 * Code-behind whose constructor only loads the import step control's XAML.
 */
using System.Windows.Controls;

namespace Talneto.BaselineZ.Cores.UI.Controls.Steps;

public partial class ImportStepView : UserControl
{
    public ImportStepView()
    {
        InitializeComponent();
    }
}
