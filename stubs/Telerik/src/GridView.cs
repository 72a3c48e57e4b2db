// Stand-in for Telerik UI for WPF: RadGridView, a WPF DataGrid inside a DataControl.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Telerik.Windows.Controls.GridView;

namespace Telerik.Windows.Controls.GridView
{
    public class GridViewScrollViewer : ScrollViewer
    {
    }
}

namespace Telerik.Windows.Controls
{
    public enum SortingState
    {
        None,
        Ascending,
        Descending
    }

    public class SelectionChangeEventArgs : Telerik.Windows.RadRoutedEventArgs
    {
        public IList<object> AddedItems { get; set; }
        public IList<object> RemovedItems { get; set; }
    }

    public class GridViewSortingEventArgs : EventArgs
    {
        public object DataControl { get; set; }
        public GridViewColumn Column { get; set; }
        public SortingState NewSortingState { get; set; }
        public bool Cancel { get; set; }
    }

    public class GridViewSortedEventArgs : EventArgs
    {
        public GridViewColumn Column { get; set; }
    }

    /// <summary>
    /// A column: CellTemplate draws its cells; IsVisible shows or hides it.
    /// </summary>
    public class GridViewColumn : DataGridTemplateColumn
    {
        public string UniqueName { get; set; }

        public bool IsVisible
        {
            get { return Visibility == Visibility.Visible; }
            set { Visibility = value ? Visibility.Visible : Visibility.Collapsed; }
        }
    }

    /// <summary>
    /// A column showing DataMemberBinding as text, edited in a text box unless IsReadOnly.
    /// </summary>
    public class GridViewDataColumn : GridViewColumn
    {
        private Binding dataMemberBinding;

        /// <summary>
        /// The bound property is also the one the column sorts by.
        /// </summary>
        public Binding DataMemberBinding
        {
            get { return dataMemberBinding; }
            set
            {
                dataMemberBinding = value;
                SortMemberPath = value?.Path?.Path;
            }
        }

        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            if (CellTemplate != null || DataMemberBinding == null)
            {
                return base.GenerateElement(cell, dataItem);
            }
            var text = new TextBlock { Margin = new Thickness(2) };
            text.SetBinding(TextBlock.TextProperty, DataMemberBinding);
            return text;
        }

        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            if (DataMemberBinding == null)
            {
                return base.GenerateEditingElement(cell, dataItem);
            }
            var box = new TextBox();
            box.SetBinding(TextBox.TextProperty, DataMemberBinding);
            return box;
        }
    }

    public class GridViewColumnCollection : ObservableCollection<GridViewColumn>
    {
        public GridViewColumn this[string uniqueName]
        {
            get { return this.FirstOrDefault(x => x.UniqueName == uniqueName); }
        }
    }

    public class GridViewCellInfo
    {
        public GridViewCellInfo(object item, GridViewColumn column)
        {
            Item = item;
            Column = column;
        }

        public object Item { get; private set; }
        public GridViewColumn Column { get; private set; }
    }

    /// <summary>
    /// Rows of items with selection and sorting, shown in a WPF DataGrid.
    /// </summary>
    public class DataControl : ContentControl
    {
        protected readonly DataGrid Grid = new DataGrid { AutoGenerateColumns = false, CanUserAddRows = false, CanUserDeleteRows = false, SelectionMode = DataGridSelectionMode.Extended };
        private bool syncing;

        public DataControl()
        {
            // Both scroll bars are disabled, so this viewer never scrolls, and the DataGrid inside
            // scrolls its rows itself; in Telerik, the GridViewScrollViewer is the one that
            // scrolls the rows.
            Content = new GridViewScrollViewer
            {
                Content = Grid,
                VerticalScrollBarVisibility = ScrollBarVisibility.Disabled,
                HorizontalScrollBarVisibility = ScrollBarVisibility.Disabled
            };
            Grid.SelectionChanged += Grid_SelectionChanged;
            SelectedItems.CollectionChanged += SelectedItems_CollectionChanged;
        }

        public event EventHandler<SelectionChangeEventArgs> SelectionChanged;

        public IEnumerable ItemsSource
        {
            get { return Grid.ItemsSource; }
            set { Grid.ItemsSource = value; }
        }

        public ItemCollection Items
        {
            get { return Grid.Items; }
        }

        public object SelectedItem
        {
            get { return Grid.SelectedItem; }
            set { Grid.SelectedItem = value; }
        }

        public ObservableCollection<object> SelectedItems { get; } = new ObservableCollection<object>();

        private void Grid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            e.Handled = true;
            syncing = true;
            foreach (var item in e.RemovedItems)
            {
                SelectedItems.Remove(item);
            }
            foreach (var item in e.AddedItems)
            {
                if (!SelectedItems.Contains(item))
                {
                    SelectedItems.Add(item);
                }
            }
            syncing = false;
            SelectionChanged?.Invoke(this, new SelectionChangeEventArgs
            {
                AddedItems = e.AddedItems.Cast<object>().ToList(),
                RemovedItems = e.RemovedItems.Cast<object>().ToList()
            });
        }

        private void SelectedItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (syncing)
            {
                return;
            }
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                Grid.SelectedItems.Clear();
                return;
            }
            foreach (var item in e.OldItems ?? new object[0])
            {
                Grid.SelectedItems.Remove(item);
            }
            foreach (var item in e.NewItems ?? new object[0])
            {
                Grid.SelectedItems.Add(item);
            }
        }
    }

    public class RadGridView : DataControl
    {
        public RadGridView()
        {
            Columns.CollectionChanged += (s, e) =>
            {
                Grid.Columns.Clear();
                foreach (var column in Columns)
                {
                    Grid.Columns.Add(column);
                }
            };
            Grid.Sorting += Grid_Sorting;
        }

        public event EventHandler<GridViewSortingEventArgs> Sorting;
        public event EventHandler<GridViewSortedEventArgs> Sorted;

        public GridViewColumnCollection Columns { get; } = new GridViewColumnCollection();
        public SortDescriptionCollection SortDescriptors
        {
            get { return Grid.Items.SortDescriptions; }
        }
        /// <summary>
        /// This is only a plain collection, so filters added here leave the rows unfiltered, unlike
        /// Telerik's FilterDescriptors.
        /// </summary>
        public Collection<object> FilterDescriptors { get; } = new Collection<object>();

        public bool AutoGenerateColumns
        {
            get { return Grid.AutoGenerateColumns; }
            set { Grid.AutoGenerateColumns = value; }
        }

        /// <summary>
        /// This value is only stored, so no group panel is shown, while Telerik's RadGridView shows
        /// one when this is true.
        /// </summary>
        public bool ShowGroupPanel { get; set; }

        public Visibility RowIndicatorVisibility
        {
            get { return Grid.HeadersVisibility.HasFlag(DataGridHeadersVisibility.Row) ? Visibility.Visible : Visibility.Collapsed; }
            set { Grid.HeadersVisibility = value == Visibility.Visible ? DataGridHeadersVisibility.All : DataGridHeadersVisibility.Column; }
        }

        public GridViewCellInfo CurrentCellInfo
        {
            get { return new GridViewCellInfo(Grid.CurrentCell.Item, Grid.CurrentCell.Column as GridViewColumn); }
            set { Grid.CurrentCell = new DataGridCellInfo(value.Item, value.Column); }
        }

        /// <summary>
        /// Redraws the rows from the items.
        /// </summary>
        public void Rebind()
        {
            Grid.Items.Refresh();
        }

        public void ScrollIndexIntoView(int index)
        {
            Grid.ScrollIntoView(Grid.Items[index]);
        }

        private void Grid_Sorting(object sender, DataGridSortingEventArgs e)
        {
            var direction = e.Column.SortDirection;
            var args = new GridViewSortingEventArgs
            {
                DataControl = this,
                Column = e.Column as GridViewColumn,
                NewSortingState = direction == ListSortDirection.Ascending ? SortingState.Descending : SortingState.Ascending
            };
            var source = ItemsSource;
            Sorting?.Invoke(this, args);
            e.Handled = args.Cancel;
            // A handler that replaced the items has sorted them itself: the grid keeps that order
            // and the column shows the new state, which the new items source cleared.
            if (!args.Cancel && source != ItemsSource)
            {
                e.Column.SortDirection = args.NewSortingState == SortingState.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending;
                e.Handled = true;
            }
            if (!args.Cancel)
            {
                Dispatcher.BeginInvoke(new Action(() => Sorted?.Invoke(this, new GridViewSortedEventArgs { Column = args.Column })));
            }
        }
    }
}
