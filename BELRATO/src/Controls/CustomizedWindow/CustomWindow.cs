/*
 * Window subclass with two dependency properties for the custom window style. NomalWindowArea
 * keeps the bounds to restore, and CustomState records maximized or normal apart from WindowState,
 * because the style stretches a normal window over the screen's working area.
 */
namespace BELRATO.Controls.CustomizedWindow
{
  using System.Windows;
  public class CustomWindow : Window
  {
    public static readonly DependencyProperty NomalWindowAreaProperty = DependencyProperty.Register("NomalWindowArea", typeof(Rect), typeof(CustomWindow));

    /// <summary>
    /// Defaults to Normal. The change callback has an empty body, so setting the value only stores
    /// it.
    /// </summary>
    public static readonly DependencyProperty CustomStateProperty = DependencyProperty.Register(
             "CustomState",
             typeof(WindowState),
             typeof(CustomWindow),
             new FrameworkPropertyMetadata(WindowState.Normal, CustomStatePropertyChanged));
    public Rect NomalWindowArea
    {
      get { return (Rect)GetValue(NomalWindowAreaProperty); }
      set { SetValue(NomalWindowAreaProperty, value); }
    }

    public WindowState CustomState
    {
      get { return (WindowState)GetValue(CustomStateProperty); }
      set { SetValue(CustomStateProperty, value); }
    }

    private static void CustomStatePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
    }

    protected override void OnStateChanged(System.EventArgs e)
    {
      base.OnStateChanged(e);
    }

  }
}
