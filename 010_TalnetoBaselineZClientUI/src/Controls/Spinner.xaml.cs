using System.Windows.Controls;

namespace Talneto.BaselineZ.Client.UI.Controls
{
    /// <summary>
    ///     Interaction logic for Spinner.xaml
    /// </summary>
    public partial class Spinner : UserControl
    {
        /// <summary>
        /// Visuals live entirely in XAML.
        /// </summary>
        public Spinner()
        {
            InitializeComponent();
        }
    }
}
