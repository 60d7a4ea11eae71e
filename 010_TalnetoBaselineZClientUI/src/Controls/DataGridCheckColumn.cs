/*
 * A DataGrid check-box column that builds the same centred CheckBox for both display and editing,
 * each bound to the column's Binding. Before the first CheckBox is built, a Binding still at its
 * default mode and trigger is switched to TwoWay and PropertyChanged, so every click writes to the
 * source at once. The column is fixed at 20 pixels wide.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace Talneto.BaselineZ.Client.UI.Controls
{
    public class DataGridCheckColumn : DataGridCheckBoxColumn
    {
        /// <summary>
        /// Set once the Binding has been adjusted. It stays false while Binding is not a Binding,
        /// so the check runs again for each cell.
        /// </summary>
        private bool m_bindingDefaultsApplied;

        public DataGridCheckColumn()
        {
            Width = new DataGridLength(20);
        }

        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            return CreateCheckBox();
        }

        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            return CreateCheckBox();
        }

        private CheckBox CreateCheckBox()
        {
            EnsureBindingDefaults();

            var checkBox = new CheckBox
            {
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Center
            };

            // The one Binding instance is applied to every generated CheckBox, so all cells share
            // its adjusted mode and trigger.
            BindingOperations.SetBinding(checkBox, ToggleButton.IsCheckedProperty, Binding);
            return checkBox;
        }

        private void EnsureBindingDefaults()
        {
            if (m_bindingDefaultsApplied || !(Binding is Binding binding))
            {
                return;
            }

            if (binding.Mode == BindingMode.Default)
            {
                binding.Mode = BindingMode.TwoWay;
            }

            if (binding.UpdateSourceTrigger == UpdateSourceTrigger.Default)
            {
                binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            }

            m_bindingDefaultsApplied = true;
        }
    }
}
