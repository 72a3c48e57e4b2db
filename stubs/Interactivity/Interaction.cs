// Stand-in for System.Windows.Interactivity: behaviors attached to an element through
// Interaction.GetBehaviors; adding one attaches it (OnAttached), removing it detaches it (OnDetaching).
using System.Collections.ObjectModel;

namespace System.Windows.Interactivity
{
    public abstract class Behavior : DependencyObject
    {
        internal abstract void Attach(DependencyObject associatedObject);
        internal abstract void Detach();
    }

    public abstract class Behavior<T> : Behavior where T : DependencyObject
    {
        protected T AssociatedObject { get; private set; }

        /// <summary>
        /// In this stub, attaching performs no checks and a wrong element type fails only at the
        /// cast. System.Windows.Interactivity instead throws InvalidOperationException when a
        /// behavior already attached elsewhere is attached again, or when the element does not fit
        /// T.
        /// </summary>
        internal override void Attach(DependencyObject associatedObject)
        {
            AssociatedObject = (T)associatedObject;
            OnAttached();
        }

        internal override void Detach()
        {
            OnDetaching();
            AssociatedObject = null;
        }

        protected virtual void OnAttached()
        {
        }

        protected virtual void OnDetaching()
        {
        }
    }

    public class BehaviorCollection : Collection<DependencyObject>
    {
        private readonly DependencyObject owner;

        internal BehaviorCollection(DependencyObject owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, DependencyObject item)
        {
            base.InsertItem(index, item);
            (item as Behavior)?.Attach(owner);
        }

        protected override void RemoveItem(int index)
        {
            (this[index] as Behavior)?.Detach();
            base.RemoveItem(index);
        }
    }

    public static class Interaction
    {
        private static readonly DependencyProperty BehaviorsProperty =
            DependencyProperty.RegisterAttached("Behaviors", typeof(BehaviorCollection), typeof(Interaction));

        /// <summary>
        /// The behaviors of obj, made on first use.
        /// </summary>
        public static BehaviorCollection GetBehaviors(DependencyObject obj)
        {
            var behaviors = (BehaviorCollection)obj.GetValue(BehaviorsProperty);
            if (behaviors == null)
            {
                behaviors = new BehaviorCollection(obj);
                obj.SetValue(BehaviorsProperty, behaviors);
            }
            return behaviors;
        }
    }
}
