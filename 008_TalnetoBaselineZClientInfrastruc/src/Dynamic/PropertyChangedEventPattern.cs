using System.ComponentModel;
using System.Reactive;

namespace Talneto.BaselineZ.Client.Infrastructure.Dynamic;

/// <summary>
/// One PropertyChanged notice of <typeparamref name="T"/>, typed by its sender.
/// </summary>
public sealed class PropertyChangedEventPattern<T> : EventPattern<T, PropertyChangedEventArgs>
{
    public PropertyChangedEventPattern(T sender, PropertyChangedEventArgs e) : base(sender, e)
    {
    }

    public string? PropertyName => EventArgs.PropertyName;
}
