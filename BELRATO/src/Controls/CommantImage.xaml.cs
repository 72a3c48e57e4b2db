/*
 * Shows a given Image's picture inside the hosting window and closes that window when Escape is
 * pressed or released.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BELRATO.Controls
{
    public partial class CommantImage : UserControl
    {
        public Image image { get; set; }
        public CommantImage(Image img)
        {
            // Only the reference is kept here; its Source is read at Loaded, so a null image
            // throws then.
            this.image = img;
            Loaded += CommantImage_Loaded;
            KeyDown += KeyEventDownAction;
            // Key up and key down share one handler, so Escape closes the window on either event.
            KeyUp += KeyEventDownAction;

            this.InitializeComponent();
        }

        private void CommantImage_Loaded(object sender, RoutedEventArgs e)
        {
            MainImg.Source = this.image.Source;
        }

        public void KeyEventDownAction(object sender, KeyEventArgs e)
        {
            Key key = e.Key;

            switch (key)
            {
                case Key.Escape:
                    Window window = Window.GetWindow(this);
                    window.Close();
                    break;
            }

        }
    }
}
