// Stand-in for Telerik UI for WPF: its visual tree helpers.
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace Telerik.Windows.Controls
{
    public static class ParentOfTypeExtensions
    {
        /// <summary>
        /// The nearest ancestor of type T in the visual tree, else in the logical tree; null if none.
        /// </summary>
        public static T ParentOfType<T>(this DependencyObject element) where T : DependencyObject
        {
            var parent = element == null ? null : (element is Visual ? VisualTreeHelper.GetParent(element) : null) ?? LogicalTreeHelper.GetParent(element);
            while (parent != null && !(parent is T))
            {
                parent = (parent is Visual ? VisualTreeHelper.GetParent(parent) : null) ?? LogicalTreeHelper.GetParent(parent);
            }
            return parent as T;
        }
    }

    public static class ChildrenOfTypeExtensions
    {
        /// <summary>
        /// Every descendant of type T in the visual tree, nearest first.
        /// </summary>
        public static IEnumerable<T> ChildrenOfType<T>(this DependencyObject element) where T : DependencyObject
        {
            var queue = new Queue<DependencyObject>(new[] { element });
            while (queue.Count > 0)
            {
                var current = queue.Dequeue();
                for (int i = 0; i < VisualTreeHelper.GetChildrenCount(current); i++)
                {
                    var child = VisualTreeHelper.GetChild(current, i);
                    if (child is T)
                    {
                        yield return (T)child;
                    }
                    queue.Enqueue(child);
                }
            }
        }
    }
}
