/*
 * Symbol prompt: clicking OK copies the entered symbol name and the svg and png radio states into
 * the main menu's fields, then closes the host window; a key press on the button closes it without
 * copying.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BELRATO.Controls
{
	/// <summary>
	/// symbolprompt.xaml 的交互逻辑
	/// </summary>
	public partial class SymbolPrompt : UserControl
	{
		public SymbolPrompt()
		{
			this.InitializeComponent();
		}
		private void BtnOK_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			Window win = Window.GetWindow(this);
			Common.ViewerDataModel.Instance.SystemMain.dzMainMenu.symbolname = this.symbolName.Text;
			Common.ViewerDataModel.Instance.SystemMain.dzMainMenu.symbolsvg = this.svgRadioBox.IsChecked.Value;
			Common.ViewerDataModel.Instance.SystemMain.dzMainMenu.symbolpng = this.pngRadioBox.IsChecked.Value;

			win.Close();
		}
		private void BtnOK_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			Window win = Window.GetWindow(this);
			win.Close();
		}
	}
}
