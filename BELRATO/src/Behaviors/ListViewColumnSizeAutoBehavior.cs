/*
 * Makes one column of a GridView-based ListView take up the width the other columns leave free. On
 * load it picks the only column whose Width is NaN (auto), if there is exactly one; otherwise
 * column 0 stays the fill column. On load and on each size change, it subtracts every other
 * column's ActualWidth from the list's ActualWidth and gives the rest, less a margin of 6, to the
 * fill column.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;

namespace BELRATO.Behaviors
{
    public class ListViewColumnSizeAutoBehavior : Behavior<ListView>
    {
        int autoFillColumnIndex = 0;

        void AssociatedObject_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            UpdateColumnsWidth();
        }

        protected override void OnDetaching()
        {
            this.AssociatedObject.Loaded -= new RoutedEventHandler(AssociatedObject_Loaded);
            this.AssociatedObject.SizeChanged -= new SizeChangedEventHandler(AssociatedObject_SizeChanged);
            base.OnDetaching();
        }
        protected override void OnAttached()
        {
            this.AssociatedObject.Loaded += new RoutedEventHandler(AssociatedObject_Loaded);
            this.AssociatedObject.SizeChanged += new SizeChangedEventHandler(AssociatedObject_SizeChanged);
            base.OnAttached();
        }
        void AssociatedObject_Loaded(object sender, RoutedEventArgs e)
        {
            // Each column is paired with its index so that the index survives the NaN filter.
            var columnsWithNanWidth = (this.AssociatedObject.View as GridView).Columns.Select((column, inx) => new { column, inx }).Where(x => double.IsNaN(x.column.Width));

            // With zero or several auto-width columns, the index keeps its earlier value, which
            // starts at 0.
            if (columnsWithNanWidth.Count() == 1)
            {
                this.autoFillColumnIndex = columnsWithNanWidth.First().inx;
            }

            UpdateColumnsWidth();
        }

        void UpdateColumnsWidth()
        {
            if (double.IsNaN(this.AssociatedObject.ActualWidth))
            {
                this.AssociatedObject.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            }

            var availableWidth = this.AssociatedObject.ActualWidth;

            for (int i = 0; i < (this.AssociatedObject.View as GridView).Columns.Count; i++)
            {
                if (i != autoFillColumnIndex)
                {
                    availableWidth -= (this.AssociatedObject.View as GridView).Columns[i].ActualWidth;

                }
            }
            // Example: a list 500 wide with other columns of 120 and 180 leaves 200, so the fill
            // column gets 194. Less than 6 left gives 0, so the width never goes negative.
            int marine = 6;
            (this.AssociatedObject.View as GridView).Columns[autoFillColumnIndex].Width = (availableWidth >= marine ? availableWidth - marine : 0);
        }

    }
}
