/*
 * Lets the user edit three positioning-tool settings (unzip archive, convert image, output folder)
 * and writes them back to the shared PositioningToolSettings object. The constructor localizes the
 * texts, loads the stored values and sets which controls are enabled; checkbox changes then drive
 * control enabling and the OK button. OK checks that the output folder exists before copying all
 * three values into the settings, saving and closing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NORRIRA.PinpointMap.Framework;
using NORRIRA.PinpointMap.PositioningTool.Settings;
using NORRIRA.PinpointMap.PositioningTool.Properties;
using System.IO;

namespace NORRIRA.PinpointMap.PositioningTool
{
    public partial class PropertyForm : Form
    {
        PositioningToolSettings m_posToolSettings;

        public PropertyForm(PositioningToolSettings posSettings)
        {
            InitializeComponent();
            SetText();
            // Must be assigned before LoadSettings: the unzip handler, wired in
            // InitializeComponent, reads these settings when LoadSettings changes the Checked
            // value.
            m_posToolSettings = posSettings;
            LoadSettings();
            EnableControls();
            // Attached only after LoadSettings, so loading the stored convert value does not run
            // the handler.
            m_convertCheckBox.CheckedChanged += m_unzipcheckBox_CheckedChanged;

        }

        private void LoadSettings()
        {
            m_unzipcheckBox.Checked = m_posToolSettings.UnzipArchive;
            m_convertCheckBox.Checked = m_posToolSettings.ConvertImage;
            m_outputTextBox.Text = m_posToolSettings.OutputFolderPath;
        }

        /// <summary>
        /// The folder text box and browse button are usable only while unzipping is checked.
        /// </summary>
        private void EnableControls()
        {
            if (m_unzipcheckBox.Checked)
            {
                m_browseButton.Enabled = true;
                m_outputTextBox.Enabled = true;
            }
            else
            {
                m_browseButton.Enabled = false;
                m_outputTextBox.Enabled = false;
            }
        }

        private void SetText()
        {
            Text = Resources.Properties;
            m_unzipcheckBox.Text = Resources.UnzipArchive;
            m_outputLabel.Text = Resources.Output;
            m_outputTextBox.Text = null;
            m_okButton.Text = Resources.OkButton;
            m_cancelButton.Text = Resources.CancelButton;
            m_browseButton.Text = Resources.BrowseButton;
            m_convertCheckBox.Text = Resources.ConvertImage;
        }

        private void m_browseButton_Click(object sender, EventArgs e)
        {
            if (m_folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                // C# gives | higher precedence than &&, so a row matches when access is Allow and
                // the rights are FullControl or contain Write or Modify.
                Func<System.Data.DataRow, bool> isWritableRule = f => f.Field<string>("AccessControlType") == "Allow" && f.Field<string>("FileSystemRights") == "FullControl" | f.Field<string>("FileSystemRights").Contains("Write") | f.Field<string>("FileSystemRights").Contains("Modify");
                if (DataHelper.IsFolderWritable(m_folderBrowserDialog.SelectedPath, isWritableRule))
                {
                    m_outputTextBox.Text = m_folderBrowserDialog.SelectedPath;
                    m_okButton.Enabled = true;
                }
                else
                {
                    // A folder that fails the rule is still accepted; the only difference is this
                    // informational message.
                    MessageBox.Show(Resources.OutputFolderInformation, Resources.InformationHeader, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    m_outputTextBox.Text = m_folderBrowserDialog.SelectedPath;
                    m_okButton.Enabled = true;
                }
            }

        }

        private void m_CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void m_unzipcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            EnableControls();
            // OK is enabled only while the unzip, convert or output choice differs from the stored
            // value. The convert checkbox shares this handler.
            if (m_unzipcheckBox.Checked != m_posToolSettings.UnzipArchive
                || m_convertCheckBox.Checked != m_posToolSettings.ConvertImage
                || m_outputTextBox.Text != m_posToolSettings.OutputFolderPath)
                m_okButton.Enabled = true;
            else
                m_okButton.Enabled = false;
        }

        private void m_OkButton_Click(object sender, EventArgs e)
        {
            CheckOutputPath();
        }

        private void CheckOutputPath()
        {
            // An empty text box also fails Directory.Exists, so nothing is saved until a real
            // folder is entered.
            if (!Directory.Exists(m_outputTextBox.Text))
            {
                m_toolTipInvalidPath.ToolTipTitle = Resources.DirectoryInvalid;
                // Hiding first lets the balloon show again if it is still visible from an earlier
                // click; it appears near the right end of the box, above it, for 5000 ms.
                m_toolTipInvalidPath.Hide(m_outputTextBox);
                m_toolTipInvalidPath.Show(Resources.ErrorOutputPath, m_outputTextBox, m_outputTextBox.Width - 20, -60, 5000);
            }
            else
            {
                // The folder check runs even when unzipping is unchecked, and the settings are
                // saved only after it passes.
                m_posToolSettings.UnzipArchive = m_unzipcheckBox.Checked;
                m_posToolSettings.ConvertImage = m_convertCheckBox.Checked;
                m_posToolSettings.OutputFolderPath = m_outputTextBox.Text;
                m_posToolSettings.Save();
                Close();
            }


        }

        private void m_outputTextBox_Enter(object sender, EventArgs e)
        {
            // Focusing the text box enables OK, whether or not the text has changed.
            m_okButton.Enabled = true;
        }

        private void m_outputTextBox_MouseHover(object sender, EventArgs e)
        {
            // The tooltip shows the whole path, which can be wider than the box.
            m_toolTipOutput.SetToolTip(m_outputTextBox, m_outputTextBox.Text);
        }
    }
}
