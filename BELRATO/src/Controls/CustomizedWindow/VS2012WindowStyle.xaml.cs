/*
 * Code-behind for a resource dictionary window template. Handlers for the resize grips, icon,
 * title bar and close, minimize and maximize buttons find the templated CustomWindow and act on
 * it. Resizing is handed to Windows by sending WM_SYSCOMMAND with SC_SIZE plus a direction code.
 * Maximizing never sets WindowState.Maximized: it saves the bounds in NomalWindowArea, sets
 * CustomState to Maximized and stretches the window over its screen's working area, and restoring
 * puts the saved bounds back.
 */
namespace BELRATO.Controls.CustomizedWindow
{
  using System;
  using System.Linq;
  using System.Runtime.InteropServices;
  using System.Windows;
  using System.Windows.Controls;
  using System.Windows.Forms;
  using System.Windows.Input;

  /// <summary>
  /// Interaction logic for VS2012WindowStyle.xaml
  /// </summary>
  public partial class VS2012WindowStyle : ResourceDictionary
  {
    [DllImport("user32.dll", CharSet = CharSet.Auto)]
    private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

    private const int WM_SYSCOMMAND = 0x0112;
    private const int SC_SIZE = 0xF000;
    private const int SC_KEYMENU = 0xF100;

    /// <summary>
    /// DragSize adds these codes to SC_SIZE, so SouthEast sends 0xF000 + 8 = 0xF008.
    /// </summary>
    public enum SizingAction
    {
      North = 3,
      South = 6,
      East = 2,
      West = 1,
      NorthEast = 5,
      NorthWest = 4,
      SouthEast = 8,
      SouthWest = 7
    }

    private void OnSizeSouth(object sender, MouseButtonEventArgs e)
    {
      OnSize(sender, SizingAction.South);
    }

    private void OnSizeNorth(object sender, MouseButtonEventArgs e)
    {
      OnSize(sender, SizingAction.North);
    }

    private void OnSizeEast(object sender, MouseButtonEventArgs e)
    {
      OnSize(sender, SizingAction.East);
    }

    private void OnSizeWest(object sender, MouseButtonEventArgs e)
    {
      OnSize(sender, SizingAction.West);
    }

    private void OnSizeNorthWest(object sender, MouseButtonEventArgs e)
    {
      OnSize(sender, SizingAction.NorthWest);
    }

    private void OnSizeNorthEast(object sender, MouseButtonEventArgs e)
    {
      OnSize(sender, SizingAction.NorthEast);
    }

    private void OnSizeSouthEast(object sender, MouseButtonEventArgs e)
    {
      OnSize(sender, SizingAction.SouthEast);
    }

    private void OnSizeSouthWest(object sender, MouseButtonEventArgs e)
    {
      OnSize(sender, SizingAction.SouthWest);
    }

    private void OnSize(object sender, SizingAction action)
    {
      // A grip resizes only while the left button is down and the window's CustomState is Normal,
      // so a stretched window cannot be resized from its edges. The templated window is expected
      // to be a CustomWindow.
      if (Mouse.LeftButton == MouseButtonState.Pressed)
      {
        sender.ForWindowFromTemplate(w =>
        {
          CustomWindow mwin = w as CustomWindow;
          if (mwin.CustomState == WindowState.Normal)
            this.DragSize(w.GetWindowHandle(), action);
        });
      }
    }

    private void IconMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
      // A double click on the icon closes the window; a single click asks Windows to open the
      // window menu through SC_KEYMENU.
      if (e.ClickCount > 1)
      {
        sender.ForWindowFromTemplate(w => w.Close());
      }
      else
      {
        // http://support.microsoft.com/kb/q137570
        sender.ForWindowFromTemplate(w => SendMessage(w.GetWindowHandle(), VS2012WindowStyle.WM_SYSCOMMAND, (IntPtr)VS2012WindowStyle.SC_KEYMENU, (IntPtr)0x20));
      }
    }


    #region CLOSE/MIN/MAX Button Click EventHandler
    private void CloseButtonClick(object sender, RoutedEventArgs e)
    {
      sender.ForWindowFromTemplate(w => w.Close());
    }

    private void MinButtonClick(object sender, RoutedEventArgs e)
    {
      sender.ForWindowFromTemplate(w => w.WindowState = WindowState.Minimized);
    }

    private void MaxButtonClick(object sender, RoutedEventArgs e)
    {
      sender.ForWindowFromTemplate(w =>
      {
        CustomWindow win = w as CustomWindow;
        // Restore path: the window returns to the bounds saved when it was stretched.
        if (win.CustomState == WindowState.Maximized)
        {
          win.WindowState = WindowState.Normal; // Restore Normal Size
          
          win.CustomState = WindowState.Normal; // To update the area
          win.Dispatcher.Invoke((Action)(() =>
          {
            win.Left = win.NomalWindowArea.X;
            win.Top = win.NomalWindowArea.Y;
            win.Width = win.NomalWindowArea.Width;
            win.Height = win.NomalWindowArea.Height;
          }));
        }
        else //after use area settings, current working area will be changed
        {          
          // The window is kept in the normal state so that the Left, Top, Width and Height set
          // below take effect.
          win.WindowState = WindowState.Normal; // Normal Size
          
          win.CustomState = WindowState.Maximized; // To update the area
          
          // The screen is picked from the window's current rectangle before the bounds change, so
          // the window fills the monitor it is on.
          var currenScreen = GetOnScreen(w);

          // The bounds are saved before stretching, so the restore path returns to them.
          win.NomalWindowArea = new Rect(win.Left, win.Top, win.Width, win.Height);
          win.Dispatcher.Invoke((Action)(() =>
          {
            win.Left = currenScreen.WorkingArea.X;
            win.Width = currenScreen.WorkingArea.Width;

            win.Top = currenScreen.WorkingArea.Y;
            win.Height = currenScreen.WorkingArea.Height;
          }));
        }
      });
    }

    public Screen GetOnScreen(Window window)
    {
      // Screen.FromRectangle returns the screen that overlaps this rectangle most, or the nearest
      // screen when none overlaps it.
      var windowRectangle = new System.Drawing.Rectangle((int)window.Left, (int)window.Top, (int)window.Width, (int)window.Height);

      return Screen.FromRectangle(windowRectangle);
    }
    #endregion


    /// <summary>
    /// Left empty; title bar double clicks are handled through ClickCount in
    /// TitleBarMouseLeftButtonDown.
    /// </summary>
    private void TitleBarMouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
    }

    private void TitleBarMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
      // A double click on the title bar toggles stretch and restore like the maximize button;
      // dragging is handled by TitleBarMouseMove.
      if (e.ClickCount > 1)
      {
        MaxButtonClick(sender, e); //Max Button Click!
      }
    }

    private void TitleBarMouseMove(object sender, System.Windows.Input.MouseEventArgs e)
    {
      if (e.LeftButton == MouseButtonState.Pressed)
      {
        sender.ForWindowFromTemplate(w => w.DragMove());
      }
    }

    /// <summary>
    /// Returns the cursor position when it lies on any screen, and (0, 0) otherwise.
    /// </summary>
    private Point GetScreenMousePoint()
    {
      Point currentMousePoint = new Point();

      System.Drawing.Point point = System.Windows.Forms.Cursor.Position;
      for (int i = 1; i <= Screen.AllScreens.Count(); i++)
      {
        var bounds = Screen.AllScreens[i - 1].Bounds;
        if (bounds.Contains(point))
        {
          return new Point(point.X, point.Y);
        }
      }

      return currentMousePoint;
    }

    private void DragSize(IntPtr handle, SizingAction sizingAction)
    {
      // The SC_SIZE command runs the system sizing loop for the chosen edge, and a second message
      // with empty parameters follows it.
      SendMessage(handle, WM_SYSCOMMAND, (IntPtr)(SC_SIZE + (int)sizingAction), IntPtr.Zero);
      SendMessage(handle, 0x202, IntPtr.Zero, IntPtr.Zero);
    }
  }
}
