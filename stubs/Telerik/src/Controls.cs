// Stand-in for Telerik UI for WPF: its simple controls, each built on the nearest WPF control.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Telerik.Windows
{
    public class RadRoutedEventArgs : RoutedEventArgs
    {
    }
}

namespace Telerik.Windows.Controls
{
    public class RadButton : Button
    {
    }

    public class RadPathButton : RadButton
    {
    }

    public class RadListBox : ListBox
    {
    }

    public class RadComboBox : ComboBox
    {
        /// <summary>
        /// The text shown while nothing is selected.
        /// </summary>
        public string EmptyText { get; set; }

        /// <summary>
        /// This property and EmptyText are only stored in this stub, so neither an empty text nor a
        /// clear-selection button ever appears, while Telerik's RadComboBox shows both.
        /// </summary>
        public Visibility ClearSelectionButtonVisibility { get; set; }
    }

    public class RadSlider : Slider
    {
    }

    public class RadProgressBar : ProgressBar
    {
    }

    public class RadCalendar : Calendar
    {
    }

    /// <summary>
    /// This stub has no IsBusy and no busy overlay, while Telerik's RadBusyIndicator covers its
    /// content with a busy indicator while IsBusy is true.
    /// </summary>
    public class RadBusyIndicator : ContentControl
    {
    }

    public class RadPane : HeaderedContentControl
    {
        public bool IsHidden
        {
            get { return Visibility != Visibility.Visible; }
            set { Visibility = value ? Visibility.Collapsed : Visibility.Visible; }
        }
    }

    /// <summary>
    /// Its items as tiles in ColumnsCount columns, each drawn with ContentTemplate.
    /// </summary>
    public class RadTileView : ItemsControl
    {
        public static readonly DependencyProperty ColumnsCountProperty =
            DependencyProperty.Register("ColumnsCount", typeof(int), typeof(RadTileView), new PropertyMetadata(1, (d, e) => ((RadTileView)d).SetPanel()));

        public RadTileView()
        {
            SetPanel();
        }

        public int ColumnsCount
        {
            get { return (int)GetValue(ColumnsCountProperty); }
            set { SetValue(ColumnsCountProperty, value); }
        }

        public DataTemplate ContentTemplate
        {
            get { return ItemTemplate; }
            set { ItemTemplate = value; }
        }

        private void SetPanel()
        {
            var panel = new FrameworkElementFactory(typeof(UniformGrid));
            panel.SetValue(UniformGrid.ColumnsProperty, Math.Max(1, ColumnsCount));
            ItemsPanel = new ItemsPanelTemplate(panel);
        }
    }

    /// <summary>
    /// A password box; Password and PasswordChanged are the inner WPF PasswordBox's.
    /// </summary>
    public class RadPasswordBox : UserControl
    {
        private readonly PasswordBox box = new PasswordBox();

        public RadPasswordBox()
        {
            Content = box;
        }

        public string Password
        {
            get { return box.Password; }
            set { box.Password = value; }
        }

        public event RoutedEventHandler PasswordChanged
        {
            add { box.PasswordChanged += value; }
            remove { box.PasswordChanged -= value; }
        }
    }

    public class DelegateCommand : ICommand
    {
        private readonly Action<object> execute;

        public DelegateCommand(Action<object> execute)
        {
            this.execute = execute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        /// <summary>
        /// This stub always returns true, while Telerik's DelegateCommand also takes a can-execute
        /// predicate.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            execute(parameter);
        }
    }

    /// <summary>
    /// A theme's name; the stand-in draws every control in the plain WPF look.
    /// </summary>
    public class Theme
    {
    }

    public class VisualStudio2013Theme : Theme
    {
    }

    public class Office2013Theme : Theme
    {
    }

    public class Windows8Theme : Theme
    {
    }

    public static class StyleManager
    {
        public static readonly DependencyProperty ThemeProperty =
            DependencyProperty.RegisterAttached("Theme", typeof(Theme), typeof(StyleManager));

        public static Theme ApplicationTheme { get; set; }

        public static void SetTheme(DependencyObject element, Theme theme)
        {
            element.SetValue(ThemeProperty, theme);
        }
    }
}
