// Stand-in for Microsoft.Xaml.Behaviors.Wpf's Behavior and Behavior<T>: a piece of logic attached to
// one element; OnAttached runs when it is attached, OnDetaching before it is taken off.
using System.Windows;
using System.Windows.Media.Animation;

namespace Microsoft.Xaml.Behaviors;

public abstract class Behavior : Animatable
{
    private readonly Type m_associatedType;

    protected Behavior(Type associatedType)
    {
        m_associatedType = associatedType;
    }

    protected DependencyObject? AssociatedObject { get; private set; }

    protected virtual void OnAttached()
    {
    }

    protected virtual void OnDetaching()
    {
    }

    /// <summary>
    /// Internal in this stub, so only BehaviorCollection attaches behaviors; the library's Behavior
    /// implements IAttachedObject, with public Attach and Detach methods.
    /// </summary>
    internal void Attach(DependencyObject associatedObject)
    {
        if (ReferenceEquals(associatedObject, AssociatedObject))
        {
            return;
        }

        if (AssociatedObject is not null)
        {
            throw new InvalidOperationException($"{GetType().Name} is already attached to another element.");
        }

        if (!m_associatedType.IsInstanceOfType(associatedObject))
        {
            throw new InvalidOperationException($"{GetType().Name} attaches only to {m_associatedType.Name}, not to {associatedObject.GetType().Name}.");
        }

        AssociatedObject = associatedObject;
        OnAttached();
    }

    internal void Detach()
    {
        if (AssociatedObject is null)
        {
            return;
        }

        OnDetaching();
        AssociatedObject = null;
    }

    protected override Freezable CreateInstanceCore() => (Freezable)Activator.CreateInstance(GetType())!;
}

public abstract class Behavior<T> : Behavior
    where T : DependencyObject
{
    protected Behavior()
        : base(typeof(T))
    {
    }

    protected new T AssociatedObject => (T)base.AssociatedObject!;
}
