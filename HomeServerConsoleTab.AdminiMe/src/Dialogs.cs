using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using TelraRen.AdminiMe;
using Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties;

namespace Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe
{
	/// <summary>
	/// A small fixed dialog with a message and a row of buttons.
	/// </summary>
	public class MessageDialog : Form
	{
		protected readonly FlowLayoutPanel Buttons = new FlowLayoutPanel();

		public MessageDialog(string title, string message, Image image)
		{
			Text = title;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			MaximizeBox = false;
			MinimizeBox = false;
			ClientSize = new Size(420, 170);
			if (image != null)
				Controls.Add(new PictureBox { Image = image, Location = new Point(12, 12), Size = new Size(48, 48), SizeMode = PictureBoxSizeMode.Zoom });
			// The label starts at x=70 even without an image. Its width of 338 is 420 - 70 - 12,
			// keeping a 12 px right margin.
			Controls.Add(new Label { Text = message, Location = new Point(70, 12), Size = new Size(338, 100) });
			// RightToLeft puts the first added button at the right edge, so ShutdownDialog reads
			// Shut down, Restart, Suspend, Hibernate, Cancel from left to right.
			Buttons.FlowDirection = FlowDirection.RightToLeft;
			Buttons.Dock = DockStyle.Bottom;
			Buttons.Height = 40;
			Controls.Add(Buttons);
		}

		protected Button AddButton(string text, EventHandler click)
		{
			Button button = new Button { Text = text, AutoSize = true };
			button.Click += click;
			Buttons.Controls.Add(button);
			return button;
		}
	}

	/// <summary>
	/// Shown at the start of an unregistered copy.
	/// </summary>
	public class SplashDialog : MessageDialog
	{
		public SplashDialog()
			: base("AdminiMe", LanguageResources.GetString("Splash", "UNREGISTERED"), Resources.WHS_Tab)
		{
			AcceptButton = AddButton(LanguageResources.GetString("Splash_OK", "OK"), delegate { Close(); });
		}
	}

	public class DlgAbout : MessageDialog
	{
		public DlgAbout()
			: base("AdminiMe", string.Format("TelraRen AdminiMe{0}Version {1}", Environment.NewLine, Assembly.GetExecutingAssembly().GetName().Version), Resources.AboutBox2012)
		{
			AcceptButton = AddButton(LanguageResources.GetString("OK", "OK"), delegate { Close(); });
		}
	}

	/// <summary>
	/// Shuts down, restarts, suspends or hibernates the server.
	/// </summary>
	public class ShutdownDialog : MessageDialog
	{
		public ShutdownDialog()
			: base("AdminiMe", "What should the server do?", null)
		{
			// Escape maps to Cancel, which closes without acting.
			CancelButton = AddButton("Cancel", delegate { Close(); });
			AddButton("Hibernate", delegate { Execute(ShutdownEngine.ShutdownMethod.Hibernate); });
			AddButton("Suspend", delegate { Execute(ShutdownEngine.ShutdownMethod.Suspend); });
			AddButton("Restart", delegate { Execute(ShutdownEngine.ShutdownMethod.ForceRestart); });
			AddButton("Shut down", delegate { Execute(ShutdownEngine.ShutdownMethod.ForceRestartOrShutdown); });
		}

		private void Execute(ShutdownEngine.ShutdownMethod method)
		{
			// The question is the enum name plus "?", for example "Hibernate?". Any answer but Yes
			// leaves this dialog open and does nothing.
			if (UIMessage.ShowQuestionMessage(string.Format("{0}?", method)) != DialogResult.Yes)
				return;
			Utilities.WriteToLog("ShutdownDialog", string.Format("Shutdown requested:{0}", method), AdminiMeModule.Console);
			ShutdownEngine.Execute(method);
			// The dialog closes only after the request is logged and passed to ShutdownEngine.
			Close();
		}
	}
}
