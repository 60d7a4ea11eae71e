// Stand-in for Microsoft.Xaml.Behaviors.Wpf's Interaction: the attached collection
// Interaction.Behaviors; a behavior added to it is attached to the element that holds the collection.
using System.Collections.Specialized;
using System.Windows;

namespace Microsoft.Xaml.Behaviors;

public static class Interaction
{
    // Registered under another name than "Behaviors", so that XAML fills the collection that
    // GetBehaviors creates instead of setting the property itself.
    private static readonly DependencyProperty BehaviorCollectionProperty = DependencyProperty.RegisterAttached(
        "BehaviorCollection", typeof(BehaviorCollection), typeof(Interaction), new PropertyMetadata(null));

    public static BehaviorCollection GetBehaviors(DependencyObject obj)
    {
        if (obj.GetValue(BehaviorCollectionProperty) is not BehaviorCollection behaviors)
        {
            behaviors = new BehaviorCollection();
            obj.SetValue(BehaviorCollectionProperty, behaviors);
            behaviors.Attach(obj);
        }

        return behaviors;
    }
}

public sealed class BehaviorCollection : FreezableCollection<Behavior>
{
    private readonly List<Behavior> m_attached = new();
    private DependencyObject? m_owner;

    internal BehaviorCollection()
    {
        ((INotifyCollectionChanged)this).CollectionChanged += (_, _) => Update();
    }

    internal void Attach(DependencyObject owner)
    {
        m_owner = owner;
        Update();
    }

    private void Update()
    {
        if (m_owner is null)
        {
            return;
        }

        foreach (var removed in m_attached.Except(this).ToList())
        {
            removed.Detach();
            m_attached.Remove(removed);
        }

        foreach (var added in this.Except(m_attached).ToList())
        {
            added.Attach(m_owner);
            m_attached.Add(added);
        }
    }

    protected override Freezable CreateInstanceCore() => new BehaviorCollection();
}
