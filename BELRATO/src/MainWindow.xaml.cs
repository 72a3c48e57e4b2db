using BELRATO.Common;
using BELRATO.Controls;
using BELRATO.Events;
using System.Windows;
using System.Windows.Input;
using Telerik.Windows.Controls;

namespace BELRATO
{
    /// <summary>
    /// The viewer's window: the top menu and the main menu, which loads App.ViewInfo's document.
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            // The splash screen was made first; the viewer's window is the main one.
            Application.Current.MainWindow = this;
            ViewerDataModel.Instance.SystemMain = this;
        }

        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            if (App.ViewInfo != null)
            {
                dzMainMenu.SetView(App.ViewInfo);
            }
        }

        /// <summary>
        /// The keys App routes here from the whole window.
        /// </summary>
        public void KeyEventDownAction(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape && dzTopMenu.checkList != null)
            {
                dzTopMenu.checkList.KeyEventDownAction(sender, e);
                return;
            }

            // Typing into a text box keeps its own keys.
            if (Keyboard.FocusedElement is System.Windows.Controls.TextBox)
            {
                return;
            }

            bool ctrl = Keyboard.Modifiers.HasFlag(ModifierKeys.Control);
            switch (e.Key)
            {
                case Key.C when ctrl:
                    CopyCommand.Instance.Execute();
                    break;
                case Key.X when ctrl:
                    CutCommand.Instance.Execute();
                    break;
                case Key.V when ctrl:
                    PasteCommand.Instance.Execute();
                    break;
                case Key.Delete when SelectionSet.Instance.SelectedItems.Count > 0:
                    // The frame lets its markups go first, so that they leave the page with it.
                    var selected = SelectionSet.Instance.SelectedItems;
                    SelectionSet.Instance.UnSelect(dzMainMenu);
                    DeleteCommand.Instance.Execute(selected);
                    break;
                case Key.Z when ctrl:
                    UndoCommand.Instance.Execute();
                    break;
                case Key.Y when ctrl:
                    RedoCommand.Instance.Execute();
                    break;
                case Key.A when ctrl:
                    SelectionSet.Instance.SelectAll();
                    break;
                default:
                    return;
            }
            e.Handled = true;
        }

        public void DialogMessage_Alert(string content, string header)
        {
            var window = new RadWindow
            {
                Header = header,
                Content = new Alert(content),
                Owner = this,
                MinWidth = 400,
                MinHeight = 100,
                ResizeMode = ResizeMode.NoResize,
                WindowStartupLocation = WindowStartupLocation.CenterOwner
            };
            window.ShowDialog();
        }
    }
}
