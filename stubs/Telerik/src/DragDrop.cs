// Stand-in for Telerik UI for WPF: the drag preview types.
using System.Collections;
using System.Windows;
using System.Windows.Controls;

namespace Telerik.Windows.DragDrop
{
    public class DragVisual : ContentControl
    {
    }
}

namespace Telerik.Windows.DragDrop.Behaviors
{
    public class DragVisualProviderState
    {
        public IEnumerable DraggedItems { get; set; }
        public Point RelativeStartPoint { get; set; }
    }

    public interface IDragVisualProvider
    {
        FrameworkElement CreateDragVisual(DragVisualProviderState state);
        Point GetDragVisualOffset(DragVisualProviderState state);
        bool UseDefaultCursors { get; set; }
    }
}
