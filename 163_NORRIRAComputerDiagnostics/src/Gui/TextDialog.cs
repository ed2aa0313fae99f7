/*
 * Shows a report in a resizable tool window with a multiline, non-wrapping textbox, an OK button
 * that closes it and a Save As button that writes the text to a file. Callers set TextOut before
 * showing it, and the Resize handler lays out the textbox and both buttons again from the window's
 * bounds.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace NORRIRA.ComputerDiagnostics.Gui
{
	/// <summary>
	/// A dialog with a textbox to show reports
	/// </summary>
	class TextDialog :Form
	{
		TextBox m_txt;
		Button m_btnOK;
		Button m_btnSaveAs;

		/// <summary>
		/// Constructor
		/// </summary>
		public TextDialog ()
		{
			this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Size = new Size (500, 260);

			m_btnOK = new Button ();
			m_btnOK.Text = "OK";
			// When the form is shown modally, clicking this button closes it and returns OK.
			m_btnOK.DialogResult = DialogResult.OK;
			m_btnOK.Location = new Point (150, 200);
			m_btnOK.TabIndex = 0;

			m_btnSaveAs = new Button ();
			m_btnSaveAs.Text = "Save As";
			m_btnSaveAs.Name = "saveButton";
			m_btnSaveAs.Location = new Point (250, 200);
			m_btnSaveAs.TabIndex = 1;
			m_btnSaveAs.Click += new EventHandler (this.saveButton_Click);

			this.Controls.Add (m_btnSaveAs);
			this.Controls.Add (m_btnOK);
			this.Resize += new EventHandler (this.OnResizeText);


			m_txt = new TextBox ();
			m_txt.AutoSize = true;
			m_txt.Size = new Size (490, 190);
			m_txt.Multiline = true;
			m_txt.ScrollBars = ScrollBars.Both;
			m_txt.Location = new Point (5, 5);
			m_txt.WordWrap = false;
			this.Controls.Add (m_txt);
		}

		/// <summary>
		/// Outuput from report textbox
		/// </summary>
		public string TextOut
		{
			get { return m_txt.Text;  }
			set { m_txt.Text = value; }
		}

		/// <summary>
		/// Layout handler
		/// </summary>
		void	OnResizeText (object sender, EventArgs ee)
		{
			Size offset = new Size (20, 80);
			// The textbox fills the window bounds minus 20 pixels of width and 80 of height.
			m_txt.Size = this.Bounds.Size - offset;

			Point pt = new Point ();
			int x;
			int y;
			// Both coordinates come from the window height. At the default height of 260, x =
			// 180/2 + 70 = 160 and y = 180 + 20 = 200.
			x = (this.Bounds.Size.Height - offset.Height)/2 + 70;
			y = (this.Bounds.Size.Height - offset.Height) + 20;
			pt.X = x;
			pt.Y = y;
			m_btnOK.Location = pt;
			// Save As sits on the same row, 100 pixels right of OK.
			pt.X += 100;
			m_btnSaveAs.Location = pt;
		}

		/// <summary>
		/// Save button handler - sabe the content of the textbox to disk.
		/// </summary>
		void	saveButton_Click (object sender, EventArgs e)
		{
			SaveFileDialog dlg = new SaveFileDialog ();
			dlg.Filter = "Text Files (*.txt)|*.TXT|All files (*.*)|*.*";
			dlg.InitialDirectory = Application.StartupPath;
			dlg.FileName = "report.txt";

			// A cancelled dialog writes nothing.
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				// Replaces any existing file at the chosen path.
				StreamWriter sw = new StreamWriter (dlg.FileName);
				sw.Write (this.TextOut);
				sw.Close ();
			}
		}
	}
}
