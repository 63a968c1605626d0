/*
 * Writes the current time to a label, then blocks the UI thread for two seconds.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Threading;
namespace DoEvents
{
	public partial class Window1 : Window
	{
		public Window1()
		{
			this.InitializeComponent();
		}

		private void _click(object sender, EventArgs e)
		{
			this._label.Content = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss.fff");
			if (this._checkBox.IsChecked.GetValueOrDefault())
			{
				// Lets the label repaint before the sleep when the checkbox is ticked; otherwise
				// the new text appears only afterwards.
				Application.Current.DoEvents();
			}
			Thread.Sleep(2000);
		}
	}
}
