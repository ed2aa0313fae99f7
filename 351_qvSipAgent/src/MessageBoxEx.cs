using System;
using System.Drawing;
using System.Windows.Forms;

namespace qvSipAgent
{
	/// <summary>
	/// A message box that closes itself after a timeout, so that an agent started by a controller
	/// does not wait for a user who is not there.
	/// </summary>
	public static class MessageBoxEx
	{
		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, int timeoutMs)
		{
			using (var form = new Form())
			using (var timer = new Timer { Interval = Math.Max(1, timeoutMs) })
			{
				form.Text = caption;
				form.FormBorderStyle = FormBorderStyle.FixedDialog;
				form.StartPosition = FormStartPosition.CenterScreen;
				form.MinimizeBox = form.MaximizeBox = false;
				form.AutoSize = true;
				form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
				form.Padding = new Padding(12);
				var panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true };
				panel.Controls.Add(new Label { Text = text, AutoSize = true, MaximumSize = new Size(400, 0) });
				var button = new Button { Text = buttons == MessageBoxButtons.OK ? "OK" : "Cancel", DialogResult = buttons == MessageBoxButtons.OK ? DialogResult.OK : DialogResult.Cancel };
				panel.Controls.Add(button);
				form.Controls.Add(panel);
				form.AcceptButton = form.CancelButton = button;
				timer.Tick += (s, e) => { timer.Stop(); form.DialogResult = DialogResult.None; form.Close(); };
				timer.Start();
				return form.ShowDialog();
			}
		}
	}
}
