/*
 * Shows Window or RadWindow instances centred on the application. Before showing, each window is
 * given an owner if it has none and a WindowBehavior with ApplicationCenter set, added only once.
 * ShowCenter opens the window modelessly, while the ShowDialogCenter overloads open it modally and
 * throw on null.
 */
using BELRATO.Behaviors;
using MarkupToPDF.Common;
using MarkupToPDF.Controls.Etc;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Interactivity;
using Telerik.Windows.Controls;

namespace BELRATO
{
    public static class WindowHelper
    {
        /// <summary>
        /// ShowCenter
        /// </summary>
        /// <param name="window">열 윈도우</param>
        public static void ShowCenter(this ContentControl window)
        {
            // The behavior is attached before the type check, so it is applied to whatever
            // ContentControl is passed.
            SetApplicationCenterBehavior(window);
            if (window is Window)
            {
                (window as Window).Show();

            }
            else if (window is RadWindow)
            {
                (window as RadWindow).Show();
            }
            else
             throw new Exception("window Type is System.Windows.Window or  Telerik.Windows.Controls.RadWindow");
           
        }

        public static bool? ShowDialogCenter(this Window window)
        {
            if (window != null)
            {
                SetApplicationCenterBehavior(window);

                // Returns the dialog's own result.
                return window.ShowDialog();
            }
            else
            throw new Exception("window Type is System.Windows.Window");
        }

        public static void ShowDialogCenter(this RadWindow window)
        {
            if (window != null)
            {
                SetApplicationCenterBehavior(window);

                window.ShowDialog();
            }
            else
                throw new Exception("window Type is Telerik.Windows.Controls.RadWindow");
        }



        #region private
        private static void SetApplicationCenterBehavior(ContentControl window)
        {

            // Owner is read and written through reflection so one path serves both Window and
            // RadWindow.
            if (window.GetType().GetProperty("Owner").GetValue(window) == null)
            {
                // An unset owner defaults to the first other open application window; a window
                // cannot own itself.
                window.GetType().GetProperty("Owner").SetValue(window, Application.Current.Windows.Cast<Window>().FirstOrDefault(w => w != window));
            }


            // A behavior is added only when no WindowBehavior is attached yet, so repeated calls
            // on the same window do not stack them.
            if (Interaction.GetBehaviors(window).Where(f => f is WindowBehavior).Count() == 0)
            {

                WindowBehavior behavior = new WindowBehavior();

                behavior.SetValue(WindowBehavior.ApplicationCenterProperty, true);

                Interaction.GetBehaviors(window).Add(behavior);

            }
        }
        #endregion




    }
}
