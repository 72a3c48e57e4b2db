/*
 * Shows a caller-supplied string as the current date next to the machine's local date, or shows
 * neither when built without arguments.
 */
using System;
using System.Windows;
using System.Windows.Controls;


namespace BELRATO.Controls
{
	/// <summary>
	/// Interaction logic for CalendarControl.xaml
	/// </summary>
	public partial class CalendarControl : UserControl
	{
		public CalendarControl()
		{
			this.InitializeComponent();
		}

		public CalendarControl(string data)
		{
			this.InitializeComponent();

			// The string is shown as given, without being parsed or checked as a date.
			this.tlCurrentDate.Text = data;
			// The short date format follows the current culture, so the text depends on regional
			// settings.
			this.tlToday.Text = DateTime.Now.ToShortDateString();
		}
	}
}
