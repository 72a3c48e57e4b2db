/*
 * A message box body: the constructor shows the given text, and clicking OK or pressing a key on
 * it closes the window hosting the control.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace BELRATO.Controls
{
    public partial class Alert : UserControl
    {
        public string Text = "";

        public Alert(string Message)
        {
            InitializeComponent();
            textbox.Text = Message;
        }

        private void BtnOK_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var win = Window.GetWindow(this);
            win.Close();
        }

        /// <summary>
        /// The key is not checked, so any key closes the window.
        /// </summary>
        private void BtnOK_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var win = Window.GetWindow(this);
            win.Close();
        }
    }
}
