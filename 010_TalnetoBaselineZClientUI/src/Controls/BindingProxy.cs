/*
 * Keeps any object in the Data dependency property of a Freezable, which can be set or bound like
 * other dependency properties.
 */
using System.Windows;

namespace Talneto.BaselineZ.Client.UI.Controls
{
    public sealed class BindingProxy : Freezable
    {
        public static readonly DependencyProperty DataProperty = DependencyProperty.Register(nameof(Data), typeof(object), typeof(BindingProxy));

        /// <summary>
        /// Freezable needs this factory so WPF can create copies when cloning.
        /// </summary>
        protected override Freezable CreateInstanceCore() { return new BindingProxy(); }

        public object Data { get { return GetValue(DataProperty); } set { SetValue(DataProperty, value); } }
    }
}
