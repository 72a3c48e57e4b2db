/*
 * Supplies Telerik drag-drop with the visual shown while list items are dragged. CreateDragVisual
 * builds a DragVisual that shows the first dragged item through DraggedItemTemplate and is styled
 * by DragVisualStyle; both are dependency properties, so they can be bound. GetDragVisualOffset
 * places that visual 20 units up and to the left of the point where the drag began.
 */
using System.Linq;
using System.Windows;
using Telerik.Windows.DragDrop;
using Telerik.Windows.DragDrop.Behaviors;

namespace BELRATO.Behaviors
{
    public class RadListBoxDragVisualProvider : DependencyObject, IDragVisualProvider
    {
        public static readonly DependencyProperty DraggedItemTemplateProperty =
            DependencyProperty.Register("DraggedItemTemplate", typeof(DataTemplate), typeof(RadListBoxDragVisualProvider),
            new PropertyMetadata(null));
        public static readonly DependencyProperty DragVisualStyleProperty =
            DependencyProperty.Register("DragVisualStyle", typeof(Style), typeof(RadListBoxDragVisualProvider),
            new PropertyMetadata(null));

        public DataTemplate DraggedItemTemplate
        {
            get
            {
                return this.GetValue(RadListBoxDragVisualProvider.DraggedItemTemplateProperty) as DataTemplate;
            }
            set
            {
                this.SetValue(RadListBoxDragVisualProvider.DraggedItemTemplateProperty, value);
            }
        }        
        public Style DragVisualStyle
        {
            get
            {
                return this.GetValue(RadListBoxDragVisualProvider.DragVisualStyleProperty) as Style;
            }
            set
            {
                this.SetValue(RadListBoxDragVisualProvider.DragVisualStyleProperty, value);
            }
        }
        public FrameworkElement CreateDragVisual(DragVisualProviderState state)
        {
            var dragVisual = new DragVisual
            {
                Style = this.DragVisualStyle,
                Content = state.DraggedItems.OfType<object>().FirstOrDefault(),
                ContentTemplate = this.DraggedItemTemplate,
            };
            return dragVisual;
        }

        public Point GetDragVisualOffset(DragVisualProviderState state)
        {
            // Example: a drag started at (50, 30) gives an offset of (30, 10).
            return new Point(state.RelativeStartPoint.X - 20, state.RelativeStartPoint.Y - 20);
        }

        public bool UseDefaultCursors { get; set; }
    }
}
