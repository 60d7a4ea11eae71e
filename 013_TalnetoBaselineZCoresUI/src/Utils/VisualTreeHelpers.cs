/*
 * Helpers that walk the WPF visual tree. The FindAncestor overloads climb through
 * VisualTreeHelper.GetParent until they match or reach the root. They match by type, by a specific
 * instance, or by type and element Name. The FindChild overloads search descendants depth-first
 * and return the first match. Every method returns null when nothing matches.
 */
using System.Windows;
using System.Windows.Media;

namespace Talneto.BaselineZ.Cores.UI.Utils;

public class VisualTreeHelpers
{
	public static T FindAncestor<T>(DependencyObject current)
		where T : DependencyObject
	{
		// This overload starts at the parent, so current itself is never returned.
		current = VisualTreeHelper.GetParent(current);

		while (current != null)
		{
			if (current is T parent)
			{
				return parent;
			}

			current = VisualTreeHelper.GetParent(current);
		}

		return null;
	}

	public static T FindAncestor<T>(DependencyObject current, T lookupItem)
		where T : DependencyObject
	{
		// This overload checks current itself first and matches by reference to lookupItem.
		while (current != null)
		{
			if (current is T parent && current == lookupItem)
			{
				return parent;
			}

			current = VisualTreeHelper.GetParent(current);
		}

		return null;
	}

	public static T FindAncestor<T>(DependencyObject current, string parentName)
		where T : DependencyObject
	{
		while (current != null)
		{
			// With an empty name, the first element of type T is returned, which may be current
			// itself.
			if (!string.IsNullOrEmpty(parentName))
			{
				//check if the parent matches the type and name given
				if (current is T frameworkElement && (current as FrameworkElement)?.Name == parentName)
				{
					return frameworkElement;
				}
			}
			else
			{
				if (current is T t)
				{
					return t;
				}
			}

			current = VisualTreeHelper.GetParent(current);
		}

		return null;
	}

	/// <summary>
	/// The search is depth-first in child order. A child that is not a T is searched recursively. A
	/// T whose name does not match is also searched into. With an empty name, the first T found is
	/// returned.
	/// </summary>
	public static T FindChild<T>(DependencyObject parent, string childName)
		where T : DependencyObject
	{
		if (parent == null)
		{
			return null;
		}

		T foundChild = null;

		int childrenCount = VisualTreeHelper.GetChildrenCount(parent);

		for (int i = 0; i < childrenCount; i++)
		{
			var child = VisualTreeHelper.GetChild(parent, i);

			if (child as T == null)
			{
				foundChild = FindChild<T>(child, childName);

				if (foundChild == null)
				{
					continue;
				}

				break;
			}

			if (!string.IsNullOrEmpty(childName))
			{
				if (child is FrameworkElement frameworkElement && frameworkElement.Name == childName)
				{
					foundChild = (T)child;
					break;
				}

				foundChild = FindChild<T>(child, childName);

				if (foundChild == null)
				{
					continue;
				}

				break;
			}

			foundChild = (T)child;
			break;
		}

		return foundChild;
	}

	/// <summary>
	/// Returns the first T in depth-first order. A matching child is returned without searching its
	/// own descendants.
	/// </summary>
	public static T FindChild<T>(DependencyObject parent)
		where T : DependencyObject
	{
		if (parent == null)
		{
			return null;
		}

		T foundChild = null;

		int childrenCount = VisualTreeHelper.GetChildrenCount(parent);

		for (int i = 0; i < childrenCount; i++)
		{
			var child = VisualTreeHelper.GetChild(parent, i);

			if (child as T == null)
			{
				foundChild = FindChild<T>(child);

				if (foundChild == null)
				{
					continue;
				}

				break;
			}

			foundChild = (T)child;
			break;
		}

		return foundChild;
	}
}
