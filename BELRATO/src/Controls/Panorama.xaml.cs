/*
 * Shows the page thumbnails as tiles. Double-clicking a tile goes to that page and closes the
 * hosting window, and Ctrl with the mouse wheel changes columnsCount by 30% of its value. Left
 * Ctrl is tracked through the tile view's own key events, so the view takes focus when it loads.
 */
using System.Windows;
using System.Windows.Controls;
using BELRATO.Common;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Telerik.Windows.Controls;
using System.Windows.Interop;

namespace BELRATO.Controls
{
    public partial class Panorama : UserControl
    {
        private ObservableCollection<ThumbnailItem> pageList { get; set; }
        /// <summary>
        /// True between a left Ctrl key down and the matching key up seen by the tile view; the
        /// right Ctrl key is ignored.
        /// </summary>
        private bool controlKey = false;
        public Panorama()
        {
            InitializeComponent();
            this.Loaded += Panorama_Loaded;
            tileList.KeyDown += TileList_KeyDown;
            tileList.KeyUp += TileList_KeyUp;
            tileList.PreviewMouseWheel += tileList_PreviewMouseWheel;
        }

        void TileList_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.LeftCtrl)
            {
                controlKey = false;
            }
        }

        void TileList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.LeftCtrl)
            {
                controlKey = true;
            }
        }

        private void Panorama_Loaded(object sender, RoutedEventArgs e)
        {
            // The tiles are bound to the page navigator's thumbnail items.
            pageList = ViewerDataModel.Instance.SystemMain.dzMainMenu.pageNavigator._thumbnailItems;
            tileList.ItemsSource = pageList;

            tileList.Focus();   //이 컨트롤에 초점을 맞춰준다. 그래야 Ctrl 키 체크가 정확.
        }

        void Border_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ClickCount >= 2)
            {
                ViewerDataModel.Instance.SystemMain.dzMainMenu.pageNavigator.GotoPage(((sender as Border).DataContext as ThumbnailItem).PageNumber);
                Window popupWindow = Window.GetWindow(this);
                // Window.GetWindow finds the window hosting this control, which closes once the
                // page has been changed.
                popupWindow.Close();
            }
        }

        void tileList_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // The key is checked again, since its release elsewhere does not reach the tile view.
            if (controlKey && Keyboard.IsKeyDown(Key.LeftCtrl))
            {
                // Marking the event handled keeps the wheel from also scrolling the tiles.
                e.Handled = true;
                if (e.Delta >= 1)
                {
                    // For example, 10 becomes 13 on a wheel up and 7 on a wheel down; 10 up and
                    // then down gives 9.1, not 10.
                    columnsCount.Value = columnsCount.Value + (columnsCount.Value * 0.3);   //비율로 계산. 30%만큼 늘린다.
                }
                else
                {
                    columnsCount.Value = columnsCount.Value - (columnsCount.Value * 0.3);
                }
            }
        }
    }
}
