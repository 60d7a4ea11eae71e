/*
 * A user control with one Model dependency property of type IModelBase, null by default. The
 * code-behind only loads its markup.
 */
using System.Windows;
using System.Windows.Controls;
using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.UI.Controls
{
    /// <summary>
    ///     ModelView
    /// </summary>
    public partial class ModelView : UserControl
    {
        #region "Model DependencyProperty"

        /// <summary>
        /// There is no change callback, so setting Model affects only what binds to it.
        /// </summary>
        public static readonly DependencyProperty ModelProperty = DependencyProperty.Register("Model", typeof(IModelBase), typeof(ModelView), new PropertyMetadata(null));

        public IModelBase Model
        {
            get { return (IModelBase) GetValue(ModelProperty); }
            set { SetValue(ModelProperty, value); }
        }

        #endregion

        public ModelView()
        {
            InitializeComponent();
        }
    }
}
