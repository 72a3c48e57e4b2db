/*
 * Finds the Window that hosts a control and runs an action on it, either by walking visual parents
 * or through the templated parent, and reads a window's native handle.
 */
namespace BELRATO.Controls.CustomizedWindow
{
  using System;
  using System.Windows;
  using System.Windows.Interop;
  using System.Windows.Media;

  internal static class LocalExtensions
  {
    /// <summary>
    /// The walk begins at the parent, so the element itself is never tested; if there is no Window
    /// ancestor, or the argument is not a DependencyObject, the action never runs.
    /// </summary>
    public static void ForWindowFromChild(this object childDependencyObject, Action<Window> action)
    {
      DependencyObject Child = childDependencyObject as DependencyObject;
      while (Child != null)
      {
        Child = VisualTreeHelper.GetParent(Child);

        if (Child is Window)
        {
          action(Child as Window);
          return;
        }
      }
    }

    public static void ForWindowFromTemplate(this object templateFrameworkElement, Action<Window> action)
    {
      // The argument must be a FrameworkElement, or the cast throws; if the templated parent is
      // not a Window, nothing runs.
      Window Window = ((FrameworkElement)templateFrameworkElement).TemplatedParent as Window;
      if (Window != null)
        action(Window);
    }

    public static IntPtr GetWindowHandle(this Window window)
    {
      WindowInteropHelper Helper = new WindowInteropHelper(window);
      return Helper.Handle;
    }
  }
}
