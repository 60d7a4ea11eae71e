/*
 * Only loads its XAML layout; the control has no code logic.
 */
using System.Windows.Controls;

namespace Talneto.BaselineZ.Cores.UI.Controls.Generic;

public partial class NextBackButtons : UserControl
{
    public NextBackButtons()
    {
        InitializeComponent();
    }
}
