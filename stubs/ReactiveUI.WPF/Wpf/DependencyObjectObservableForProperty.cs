// Stand-in for ReactiveUI.WPF's change notification of dependency properties, so that WhenAnyValue,
// Bind and OneWayBind see changes of a view's dependency properties (ViewModel, Text, ...).
using System.ComponentModel;
using Expression = System.Linq.Expressions.Expression;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reflection;
using System.Windows;

namespace ReactiveUI.Wpf;

internal sealed class DependencyObjectObservableForProperty : ICreatesObservableForProperty
{
    public int GetAffinityForObject(Type type, string propertyName, bool beforeChanged = false)
        => typeof(DependencyObject).IsAssignableFrom(type) && FindProperty(type, propertyName) is not null ? 4 : 0;

    public IObservable<IObservedChange<object, object?>> GetNotificationForProperty(
        object sender, Expression expression, string propertyName, bool beforeChanged = false, bool suppressWarnings = false)
    {
        // A dependency property tells only that its value has changed, never before.
        if (beforeChanged)
        {
            return Observable.Never<IObservedChange<object, object?>>();
        }

        var type = sender.GetType();
        var property = FindProperty(type, propertyName)
            ?? throw new ArgumentException($"{type.FullName} has no dependency property {propertyName}.", nameof(propertyName));
        var descriptor = DependencyPropertyDescriptor.FromProperty(property, type);

        return Observable.Create<IObservedChange<object, object?>>(observer =>
        {
            EventHandler handler = (_, _) => observer.OnNext(new ObservedChange<object, object?>(sender, expression, default));
            descriptor.AddValueChanged(sender, handler);
            return Disposable.Create(() => descriptor.RemoveValueChanged(sender, handler));
        });
    }

    private static DependencyProperty? FindProperty(Type type, string propertyName)
        => type.GetField(propertyName + "Property", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy)
            ?.GetValue(null) as DependencyProperty;
}
