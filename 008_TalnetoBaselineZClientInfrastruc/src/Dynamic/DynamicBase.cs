using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Talneto.BaselineZ.Client.Infrastructure.Dynamic;

/// <summary>
/// A property bag that raises <see cref="PropertyChanged"/>: properties either keep their value in
/// the bag (<see cref="GetOrDefault{T}"/> / <see cref="RaiseAndSetIfChanged{T}(T, string)"/>) or in
/// a field of their own (<see cref="RaiseAndSetIfChanged{T}(ref T, T, string)"/>).
/// </summary>
public class DynamicBase : INotifyPropertyChanged
{
    private readonly Dictionary<string, object?> m_values = new();

    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// The stored value of the calling property, or <paramref name="defaultValue"/> while none was set.
    /// </summary>
    protected T GetOrDefault<T>(T defaultValue = default!, [CallerMemberName] string? propertyName = null)
    {
        lock (m_values)
        {
            return m_values.TryGetValue(propertyName!, out var value) ? (T)value! : defaultValue;
        }
    }

    /// <summary>
    /// Stores the value of the calling property; raises PropertyChanged and returns true when it
    /// differs from the stored one. The first set always stores, so a property whose default is
    /// given in its getter can be set to any value.
    /// </summary>
    protected bool RaiseAndSetIfChanged<T>(T value, [CallerMemberName] string? propertyName = null)
    {
        lock (m_values)
        {
            if (m_values.TryGetValue(propertyName!, out var old) && EqualityComparer<T>.Default.Equals((T)old!, value))
                return false;

            m_values[propertyName!] = value;
        }

        OnPropertyChanged(propertyName);
        return true;
    }

    /// <summary>
    /// Sets the backing field; raises PropertyChanged and returns true when the value changed.
    /// </summary>
    protected bool RaiseAndSetIfChanged<T>(ref T field, T value, [CallerMemberName] string? propertyName = null)
    {
        if (EqualityComparer<T>.Default.Equals(field, value))
            return false;

        field = value;
        OnPropertyChanged(propertyName);
        return true;
    }

    protected void OnPropertyChanged([CallerMemberName] string? propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
