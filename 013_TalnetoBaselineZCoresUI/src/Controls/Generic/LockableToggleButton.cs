using System.Windows;
using System.Windows.Controls.Primitives;

namespace Talneto.BaselineZ.Cores.UI.Controls.Generic;

/// <summary>
/// Locks toggle of the button.
/// </summary>
public class LockableToggleButton : ToggleButton
{
	public static readonly DependencyProperty LockToggleProperty
		= DependencyProperty.Register(nameof(LockToggle), typeof(bool), typeof(LockableToggleButton), new UIPropertyMetadata(false));

	/// <summary>
	/// When set, the toggle functionality is locked.
	/// </summary>
	public bool LockToggle
	{
		get => (bool)GetValue(LockToggleProperty);
		set => SetValue(LockToggleProperty, value);
	}

	/// <summary>
	/// Overrides the OnToggle.
	/// </summary>
	protected override void OnToggle()
	{
		if (!LockToggle)
		{
			base.OnToggle();
		}
	}
}
