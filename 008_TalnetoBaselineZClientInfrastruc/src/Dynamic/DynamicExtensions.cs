using System.ComponentModel;
using System.Linq.Expressions;
using System.Reactive;
using System.Reactive.Linq;
using ReactiveUI;

namespace Talneto.BaselineZ.Client.Infrastructure.Dynamic;

/// <summary>
/// Observation helpers for <see cref="INotifyPropertyChanged"/> objects such as <see cref="DynamicBase"/>.
/// </summary>
public static class DynamicExtensions
{
    /// <summary>
    /// Drops the values, keeping only the moments they arrive.
    /// </summary>
    public static IObservable<Unit> ToSignal<T>(this IObservable<T> source) => source.Select(_ => Unit.Default);

    /// <summary>
    /// Every PropertyChanged notice of the source.
    /// </summary>
    public static IObservable<PropertyChangedEventPattern<T>> Changed<T>(this T source)
        where T : INotifyPropertyChanged =>
        Observable.FromEventPattern<PropertyChangedEventHandler, PropertyChangedEventArgs>(
                h => source.PropertyChanged += h,
                h => source.PropertyChanged -= h)
            .Select(x => new PropertyChangedEventPattern<T>(source, x.EventArgs));

    /// <summary>
    /// The new value of one property each time it changes; unlike WhenAnyValue, the current value is
    /// not sent on subscription.
    /// </summary>
    public static IObservable<TRet> Changed<T, TRet>(this T source, Expression<Func<T, TRet>> property)
        where T : INotifyPropertyChanged
    {
        var name = ((MemberExpression)property.Body).Member.Name;
        var getter = property.Compile();
        return source.Changed()
            .Where(x => x.PropertyName == name)
            .Select(_ => getter(source));
    }

    // The WhenAnyValue overloads observe through ReactiveUI, starting with the current values
    // unless skipInitial is set. That optional parameter also makes ReactiveUI's own WhenAnyValue
    // the better match where a file imports both namespaces, so the calls stay unambiguous.

    public static IObservable<TRet> WhenAnyValue<TSender, TRet>(this TSender sender,
        Expression<Func<TSender, TRet>> property1, bool skipInitial = false) =>
        ReactiveNotifyPropertyChangedMixin.ObservableForProperty(sender, property1, false, skipInitial)
            .Select(x => x.Value);

    public static IObservable<(T1, T2)> WhenAnyValue<TSender, T1, T2>(this TSender sender,
        Expression<Func<TSender, T1>> property1, Expression<Func<TSender, T2>> property2, bool skipInitial = false) =>
        sender.WhenAnyValue(property1, skipInitial)
            .CombineLatest(sender.WhenAnyValue(property2, skipInitial), (a, b) => (a, b));

    public static IObservable<(T1, T2, T3)> WhenAnyValue<TSender, T1, T2, T3>(this TSender sender,
        Expression<Func<TSender, T1>> property1, Expression<Func<TSender, T2>> property2,
        Expression<Func<TSender, T3>> property3, bool skipInitial = false) =>
        sender.WhenAnyValue(property1, skipInitial)
            .CombineLatest(sender.WhenAnyValue(property2, skipInitial), sender.WhenAnyValue(property3, skipInitial),
                (a, b, c) => (a, b, c));
}
