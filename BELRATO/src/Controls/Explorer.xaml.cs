/*
 * User control that builds its XAML content and attaches a Loaded handler whose body is empty.
 */
namespace BELRATO.Controls
{
  using System.Windows;
  using System.Windows.Controls;
  using BELRATO.KcomService;

  public partial class Explorer : UserControl
  {
    #region CONSTRUCTOR 

    public Explorer()
    {
      InitializeComponent();

      this.Loaded += new RoutedEventHandler(Explorer_Loaded);
    }

    #endregion

    #region EVENT HANDLER

    private void Explorer_Loaded(object sender, RoutedEventArgs e)
    {
    }

    #endregion

  }

}
