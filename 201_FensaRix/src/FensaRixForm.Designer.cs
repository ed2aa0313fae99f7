using System;
using System.Windows.Forms;

namespace FensaRix
{
    partial class FensaRixForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private CheckedListBox lstAcmDevices;
        private GroupBox grpFirmware;
        private Button btnFirmwareBrowse;
        private TextBox txtFirmwareFilename;
        private Label lblFirmwareFilename;
        private Button btnReinitAll;
        private CheckBox chkStopForce;
        private Button btnStopDownload;
        private Button btnStartDownload;
        private ListBox lstOutput;
        private CheckBox autoReset;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FensaRixForm));
            this.lstAcmDevices = new System.Windows.Forms.CheckedListBox();
            this.grpFirmware = new System.Windows.Forms.GroupBox();
            this.btnFirmwareBrowse = new System.Windows.Forms.Button();
            this.txtFirmwareFilename = new System.Windows.Forms.TextBox();
            this.lblFirmwareFilename = new System.Windows.Forms.Label();
            this.btnReinitAll = new System.Windows.Forms.Button();
            this.chkStopForce = new System.Windows.Forms.CheckBox();
            this.btnStopDownload = new System.Windows.Forms.Button();
            this.btnStartDownload = new System.Windows.Forms.Button();
            this.lstOutput = new System.Windows.Forms.ListBox();
            this.autoReset = new System.Windows.Forms.CheckBox();
            this.grpFirmware.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstAcmDevices
            // 
            this.lstAcmDevices.FormattingEnabled = true;
            this.lstAcmDevices.Location = new System.Drawing.Point(12, 18);
            this.lstAcmDevices.Name = "lstAcmDevices";
            this.lstAcmDevices.Size = new System.Drawing.Size(169, 274);
            this.lstAcmDevices.TabIndex = 0;
            // 
            // grpFirmware
            // 
            this.grpFirmware.Controls.Add(this.btnFirmwareBrowse);
            this.grpFirmware.Controls.Add(this.txtFirmwareFilename);
            this.grpFirmware.Controls.Add(this.lblFirmwareFilename);
            this.grpFirmware.Enabled = false;
            this.grpFirmware.Location = new System.Drawing.Point(187, 12);
            this.grpFirmware.Name = "grpFirmware";
            this.grpFirmware.Size = new System.Drawing.Size(636, 51);
            this.grpFirmware.TabIndex = 29;
            this.grpFirmware.TabStop = false;
            this.grpFirmware.Text = global::FensaRix.Properties.Resources.ControlTextFirmwareUpdate;
            // 
            // btnFirmwareBrowse
            // 
            this.btnFirmwareBrowse.Location = new System.Drawing.Point(548, 19);
            this.btnFirmwareBrowse.Name = "btnFirmwareBrowse";
            this.btnFirmwareBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnFirmwareBrowse.TabIndex = 3;
            this.btnFirmwareBrowse.Text = global::FensaRix.Properties.Resources.ControlTextBrowseFile;
            this.btnFirmwareBrowse.UseVisualStyleBackColor = true;
            this.btnFirmwareBrowse.Click += new System.EventHandler(this.FirmwareBrowse_Click);
            // 
            // txtFirmwareFilename
            // 
            this.txtFirmwareFilename.Location = new System.Drawing.Point(66, 20);
            this.txtFirmwareFilename.Name = "txtFirmwareFilename";
            this.txtFirmwareFilename.Size = new System.Drawing.Size(467, 20);
            this.txtFirmwareFilename.TabIndex = 1;
            // 
            // lblFirmwareFilename
            // 
            this.lblFirmwareFilename.AutoSize = true;
            this.lblFirmwareFilename.Location = new System.Drawing.Point(8, 23);
            this.lblFirmwareFilename.Name = "lblFirmwareFilename";
            this.lblFirmwareFilename.Size = new System.Drawing.Size(52, 13);
            this.lblFirmwareFilename.TabIndex = 0;
            this.lblFirmwareFilename.Text = global::FensaRix.Properties.Resources.ControlTextFilename;
            // 
            // btnReinitAll
            // 
            this.btnReinitAll.Location = new System.Drawing.Point(30, 299);
            this.btnReinitAll.Name = "btnReinitAll";
            this.btnReinitAll.Size = new System.Drawing.Size(125, 23);
            this.btnReinitAll.TabIndex = 5;
            this.btnReinitAll.Text = global::FensaRix.Properties.Resources.ControlTextReinitDevices;
            this.btnReinitAll.UseVisualStyleBackColor = true;
            this.btnReinitAll.Click += new System.EventHandler(this.ReinitAll_Click);
            // 
            // chkStopForce
            // 
            this.chkStopForce.AutoSize = true;
            this.chkStopForce.Location = new System.Drawing.Point(681, 303);
            this.chkStopForce.Name = "chkStopForce";
            this.chkStopForce.Size = new System.Drawing.Size(53, 17);
            this.chkStopForce.TabIndex = 37;
            this.chkStopForce.Text = global::FensaRix.Properties.Resources.ControlTextForce;
            this.chkStopForce.UseVisualStyleBackColor = true;
            this.chkStopForce.Visible = false;
            // 
            // btnStopDownload
            // 
            this.btnStopDownload.Location = new System.Drawing.Point(522, 299);
            this.btnStopDownload.Name = "btnStopDownload";
            this.btnStopDownload.Size = new System.Drawing.Size(140, 23);
            this.btnStopDownload.TabIndex = 36;
            this.btnStopDownload.Text = global::FensaRix.Properties.Resources.ControlTextStopDownload;
            this.btnStopDownload.UseVisualStyleBackColor = true;
            this.btnStopDownload.Visible = false;
            this.btnStopDownload.Click += new System.EventHandler(this.StopDownload_Click);
            // 
            // btnStartDownload
            // 
            this.btnStartDownload.Location = new System.Drawing.Point(316, 299);
            this.btnStartDownload.Name = "btnStartDownload";
            this.btnStartDownload.Size = new System.Drawing.Size(140, 23);
            this.btnStartDownload.TabIndex = 35;
            this.btnStartDownload.Text = global::FensaRix.Properties.Resources.ControlTextStartDownload;
            this.btnStartDownload.UseVisualStyleBackColor = true;
            this.btnStartDownload.Click += new System.EventHandler(this.StartDownload_Click);
            // 
            // lstOutput
            // 
            this.lstOutput.HorizontalScrollbar = true;
            this.lstOutput.Location = new System.Drawing.Point(187, 69);
            this.lstOutput.Name = "lstOutput";
            this.lstOutput.ScrollAlwaysVisible = true;
            this.lstOutput.Size = new System.Drawing.Size(636, 225);
            this.lstOutput.TabIndex = 38;
            // 
            // autoReset
            // 
            this.autoReset.AutoSize = true;
            this.autoReset.Checked = true;
            this.autoReset.CheckState = System.Windows.Forms.CheckState.Checked;
            this.autoReset.Location = new System.Drawing.Point(187, 303);
            this.autoReset.Name = "autoReset";
            this.autoReset.Size = new System.Drawing.Size(79, 17);
            this.autoReset.TabIndex = 39;
            this.autoReset.Text = global::FensaRix.Properties.Resources.ControlTextAutoReset;
            this.autoReset.UseVisualStyleBackColor = true;
            // 
            // FensaRixForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(831, 328);
            this.Controls.Add(this.autoReset);
            this.Controls.Add(this.lstOutput);
            this.Controls.Add(this.chkStopForce);
            this.Controls.Add(this.btnStopDownload);
            this.Controls.Add(this.btnStartDownload);
            this.Controls.Add(this.btnReinitAll);
            this.Controls.Add(this.grpFirmware);
            this.Controls.Add(this.lstAcmDevices);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FensaRixForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = global::FensaRix.Properties.Resources.ControlTextDownloadFirmware;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FensaRixForm_FormClosing);
            this.grpFirmware.ResumeLayout(false);
            this.grpFirmware.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
