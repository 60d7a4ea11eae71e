/*
 * A view whose Model property, on each change, walks up the model's Parent chain to the nearest
 * SolutionModel. It then assigns that model to the Solution element's Model, or null if none is
 * found.
 */
using System.Windows;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.UI.Controls
{
    /// <summary>
    ///     SourceView
    /// </summary>
    public partial class SourceView
    {
        #region "Model DependencyProperty"

        public static readonly DependencyProperty ModelProperty = DependencyProperty.Register("Model", typeof(IModelBase), typeof(SourceView), new PropertyMetadata(null, OnModelChanged));

        public IModelBase Model
        {
            get { return (IModelBase) GetValue(ModelProperty); }
            set { SetValue(ModelProperty, value); }
        }

        #endregion

        public SourceView()
        {
            InitializeComponent();
        }

        private static void OnModelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((SourceView) d).Solution.Model = GetSolution((IModelBase) e.NewValue);
        }

        private static SolutionModel GetSolution(IModelBase model)
        {
            // Recursion stops at the first SolutionModel or at a null link. A child whose Parent
            // is a SolutionModel yields that parent, and a chain with no SolutionModel yields
            // null.
            return model as SolutionModel ?? (model == null ? null : GetSolution(model.Parent));
        }
    }
}
