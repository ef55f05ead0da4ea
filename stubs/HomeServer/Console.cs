// Stand-in for the home server console's SDK: the extensibility interfaces that the console hands
// to a tab, and the console's own controls (Microsoft.HomeServer.Controls), each on the Windows
// Forms control it stands for.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.HomeServer.Extensibility
{
	public interface ITabStatus
	{
	}

	public interface IConsoleServices
	{
		void OpenUrl(string url);
	}

	public interface ITabExtender
	{
		Control TabControl { get; }
		Bitmap TabImage { get; }
		string TabText { get; }
		ITabExtender Next { get; }
		void Prepare();
	}

	public interface IConsoleTab
	{
		bool GetHelp();
	}
}

namespace Microsoft.HomeServer.Controls
{
	public class QButton : Button
	{
		public Color DisabledForeColor { get; set; }
		public bool IsHovered { get; set; }
		public bool IsPressed { get; set; }
		public int Margins { get; set; }
		public bool SwapImageAlways { get; set; }
		public StringAlignment TextAlignment { get; set; }

		/// <summary>
		/// The console's button draws its own caption.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : DisabledForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
		}
	}

	public class QNumericUpDown : NumericUpDown
	{
	}

	public class WizardPageComboBox : ComboBox
	{
	}

	/// <summary>
	/// The console's dark toolbar, on which the tab's white captions show.
	/// </summary>
	public class ConsoleToolBar : ToolStrip
	{
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			e.Graphics.Clear(Color.FromArgb(37, 54, 94));
		}
	}

	public class ConsoleToolBarButton : ToolStripButton
	{
	}

	public static class QMessageBox
	{
		/// <summary>
		/// When a test sets it, it answers each message in place of the person, and no box shows.
		/// </summary>
		public static Func<string, DialogResult> Answer;

		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			if (Answer != null)
				return Answer(text);
			return MessageBox.Show(text, caption, buttons, icon);
		}
	}
}
