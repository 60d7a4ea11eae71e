/*
 * Code-behind that only loads the XAML-defined export and back buttons.
 */
using System.Windows.Controls;

namespace Talneto.BaselineZ.Cores.UI.Controls.Generic;

public partial class ExportBackButtons : UserControl
{
    public ExportBackButtons()
    {
        InitializeComponent();
    }        
}
