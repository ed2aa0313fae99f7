namespace NORRIRA.PinpointMap.PositioningTool
{
    partial class PropertyForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.m_unzipcheckBox = new System.Windows.Forms.CheckBox();
            this.m_outputLabel = new System.Windows.Forms.Label();
            this.m_folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.m_browseButton = new System.Windows.Forms.Button();
            this.m_outputTextBox = new System.Windows.Forms.TextBox();
            this.m_okButton = new System.Windows.Forms.Button();
            this.m_cancelButton = new System.Windows.Forms.Button();
            this.m_toolTipInvalidPath = new System.Windows.Forms.ToolTip(this.components);
            this.m_toolTipOutput = new System.Windows.Forms.ToolTip(this.components);
            this.m_convertCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // m_unzipcheckBox
            // 
            this.m_unzipcheckBox.AutoSize = true;
            this.m_unzipcheckBox.Location = new System.Drawing.Point(12, 12);
            this.m_unzipcheckBox.Name = "m_unzipcheckBox";
            this.m_unzipcheckBox.Size = new System.Drawing.Size(80, 17);
            this.m_unzipcheckBox.TabIndex = 0;
            this.m_unzipcheckBox.Text = "checkBox1";
            this.m_unzipcheckBox.UseVisualStyleBackColor = true;
            this.m_unzipcheckBox.CheckedChanged += new System.EventHandler(this.m_unzipcheckBox_CheckedChanged);
            // 
            // m_outputLabel
            // 
            this.m_outputLabel.AutoSize = true;
            this.m_outputLabel.Location = new System.Drawing.Point(12, 32);
            this.m_outputLabel.Name = "m_outputLabel";
            this.m_outputLabel.Size = new System.Drawing.Size(35, 13);
            this.m_outputLabel.TabIndex = 1;
            this.m_outputLabel.Text = "label1";
            // 
            // m_browseButton
            // 
            this.m_browseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_browseButton.Location = new System.Drawing.Point(182, 45);
            this.m_browseButton.Name = "m_browseButton";
            this.m_browseButton.Size = new System.Drawing.Size(75, 23);
            this.m_browseButton.TabIndex = 2;
            this.m_browseButton.Text = "button1";
            this.m_browseButton.UseVisualStyleBackColor = true;
            this.m_browseButton.Click += new System.EventHandler(this.m_browseButton_Click);
            // 
            // m_outputTextBox
            // 
            this.m_outputTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.m_outputTextBox.Location = new System.Drawing.Point(12, 48);
            this.m_outputTextBox.Name = "m_outputTextBox";
            this.m_outputTextBox.Size = new System.Drawing.Size(164, 20);
            this.m_outputTextBox.TabIndex = 3;
            this.m_outputTextBox.Enter += new System.EventHandler(this.m_outputTextBox_Enter);
            this.m_outputTextBox.MouseHover += new System.EventHandler(this.m_outputTextBox_MouseHover);
            // 
            // m_okButton
            // 
            this.m_okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_okButton.Enabled = false;
            this.m_okButton.Location = new System.Drawing.Point(101, 94);
            this.m_okButton.Name = "m_okButton";
            this.m_okButton.Size = new System.Drawing.Size(75, 23);
            this.m_okButton.TabIndex = 4;
            this.m_okButton.Text = "button1";
            this.m_okButton.UseVisualStyleBackColor = true;
            this.m_okButton.Click += new System.EventHandler(this.m_OkButton_Click);
            // 
            // m_cancelButton
            // 
            this.m_cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cancelButton.Location = new System.Drawing.Point(182, 94);
            this.m_cancelButton.Name = "m_cancelButton";
            this.m_cancelButton.Size = new System.Drawing.Size(75, 23);
            this.m_cancelButton.TabIndex = 5;
            this.m_cancelButton.Text = "button2";
            this.m_cancelButton.UseVisualStyleBackColor = true;
            this.m_cancelButton.Click += new System.EventHandler(this.m_CancelButton_Click);
            // 
            // m_toolTipInvalidPath
            // 
            this.m_toolTipInvalidPath.IsBalloon = true;
            this.m_toolTipInvalidPath.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // m_convertCheckBox
            // 
            this.m_convertCheckBox.AutoSize = true;
            this.m_convertCheckBox.Location = new System.Drawing.Point(101, 12);
            this.m_convertCheckBox.Name = "m_convertCheckBox";
            this.m_convertCheckBox.Size = new System.Drawing.Size(80, 17);
            this.m_convertCheckBox.TabIndex = 6;
            this.m_convertCheckBox.Text = "checkBox2";
            this.m_convertCheckBox.UseVisualStyleBackColor = true;
            // 
            // PropertyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(271, 129);
            this.Controls.Add(this.m_convertCheckBox);
            this.Controls.Add(this.m_unzipcheckBox);
            this.Controls.Add(this.m_outputLabel);
            this.Controls.Add(this.m_browseButton);
            this.Controls.Add(this.m_outputTextBox);
            this.Controls.Add(this.m_cancelButton);
            this.Controls.Add(this.m_okButton);
            this.Name = "PropertyForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form1";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox m_unzipcheckBox;
        private System.Windows.Forms.Label m_outputLabel;
        private System.Windows.Forms.FolderBrowserDialog m_folderBrowserDialog;
        private System.Windows.Forms.Button m_browseButton;
        private System.Windows.Forms.TextBox m_outputTextBox;
        private System.Windows.Forms.Button m_okButton;
        private System.Windows.Forms.Button m_cancelButton;
        private System.Windows.Forms.ToolTip m_toolTipInvalidPath;
        private System.Windows.Forms.ToolTip m_toolTipOutput;
        private System.Windows.Forms.CheckBox m_convertCheckBox;
    }
}
