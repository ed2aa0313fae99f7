namespace NORRIRA.PinpointMap.PositioningTool
{
    using System.ComponentModel;
    using System.Windows.Forms;

    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        private PictureBox m_previewPicturebox;

        private GroupBox m_enterMapDataGroupBox;

        private TextBox m_widthTextBox;

        private Label m_widthLabel;

        private TextBox m_longitudeTextBox;

        private Label m_longitudeLabel;

        private TextBox m_latitudeTextBox;

        private Label m_latitudeLabel;

        private TextBox m_directionTextBox;

        private Label m_directionLabel;

        private ToolStrip m_toolStrip;

        private ToolStripButton m_toolStripOpenFileButton;

        private ToolStripButton m_toolStripStartButton;

        private ToolStripButton m_toolStripCancelButton;

        private ToolStripButton m_toolStripPropertiesButton;

        private StatusStrip m_statusStrip;

        private ToolStripStatusLabel m_toolStripStatusLabel;

        private ToolStripProgressBar m_toolStripProgressBar;

        private OpenFileDialog m_openFileDialog;

        private ToolStripStatusLabel m_toolStripProgressLabel;
        
        private ToolTip m_invalidParameterToolTip;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
 
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.m_previewPicturebox = new System.Windows.Forms.PictureBox();
            this.m_enterMapDataGroupBox = new System.Windows.Forms.GroupBox();
            this.m_directionTextBox = new System.Windows.Forms.TextBox();
            this.m_directionLabel = new System.Windows.Forms.Label();
            this.m_widthTextBox = new System.Windows.Forms.TextBox();
            this.m_widthLabel = new System.Windows.Forms.Label();
            this.m_longitudeTextBox = new System.Windows.Forms.TextBox();
            this.m_longitudeLabel = new System.Windows.Forms.Label();
            this.m_latitudeTextBox = new System.Windows.Forms.TextBox();
            this.m_latitudeLabel = new System.Windows.Forms.Label();
            this.m_toolStrip = new System.Windows.Forms.ToolStrip();
            this.m_toolStripOpenFileButton = new System.Windows.Forms.ToolStripButton();
            this.m_toolStripStartButton = new System.Windows.Forms.ToolStripButton();
            this.m_toolStripCancelButton = new System.Windows.Forms.ToolStripButton();
            this.m_toolStripPropertiesButton = new System.Windows.Forms.ToolStripButton();
            this.m_statusStrip = new System.Windows.Forms.StatusStrip();
            this.m_toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.m_toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.m_toolStripProgressLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.m_openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.m_invalidParameterToolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_previewPicturebox)).BeginInit();
            this.m_enterMapDataGroupBox.SuspendLayout();
            this.m_toolStrip.SuspendLayout();
            this.m_statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_previewPicturebox
            // 
            this.m_previewPicturebox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_previewPicturebox.Location = new System.Drawing.Point(12, 28);
            this.m_previewPicturebox.Name = "m_previewPicturebox";
            this.m_previewPicturebox.Size = new System.Drawing.Size(271, 214);
            this.m_previewPicturebox.TabIndex = 0;
            this.m_previewPicturebox.TabStop = false;
            this.m_previewPicturebox.Paint += new System.Windows.Forms.PaintEventHandler(this.m_previewPicturebox_Paint);
            // 
            // m_enterMapDataGroupBox
            // 
            this.m_enterMapDataGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_enterMapDataGroupBox.Controls.Add(this.m_directionTextBox);
            this.m_enterMapDataGroupBox.Controls.Add(this.m_directionLabel);
            this.m_enterMapDataGroupBox.Controls.Add(this.m_widthTextBox);
            this.m_enterMapDataGroupBox.Controls.Add(this.m_widthLabel);
            this.m_enterMapDataGroupBox.Controls.Add(this.m_longitudeTextBox);
            this.m_enterMapDataGroupBox.Controls.Add(this.m_longitudeLabel);
            this.m_enterMapDataGroupBox.Controls.Add(this.m_latitudeTextBox);
            this.m_enterMapDataGroupBox.Controls.Add(this.m_latitudeLabel);
            this.m_enterMapDataGroupBox.Location = new System.Drawing.Point(294, 28);
            this.m_enterMapDataGroupBox.Name = "m_enterMapDataGroupBox";
            this.m_enterMapDataGroupBox.Size = new System.Drawing.Size(114, 214);
            this.m_enterMapDataGroupBox.TabIndex = 1;
            this.m_enterMapDataGroupBox.TabStop = false;
            this.m_enterMapDataGroupBox.Text = "groupBox1";
            // 
            // m_directionTextBox
            // 
            this.m_directionTextBox.Enabled = false;
            this.m_directionTextBox.Location = new System.Drawing.Point(7, 176);
            this.m_directionTextBox.Name = "m_directionTextBox";
            this.m_directionTextBox.Size = new System.Drawing.Size(100, 20);
            this.m_directionTextBox.TabIndex = 7;
            this.m_directionTextBox.TextChanged += new System.EventHandler(this.m_directionTextBox_TextChanged);
            this.m_directionTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.m_directionTextBox_Validating);
            // 
            // m_directionLabel
            // 
            this.m_directionLabel.AutoSize = true;
            this.m_directionLabel.Location = new System.Drawing.Point(7, 159);
            this.m_directionLabel.Name = "m_directionLabel";
            this.m_directionLabel.Size = new System.Drawing.Size(35, 13);
            this.m_directionLabel.TabIndex = 6;
            this.m_directionLabel.Text = "label1";
            // 
            // m_widthTextBox
            // 
            this.m_widthTextBox.Enabled = false;
            this.m_widthTextBox.Location = new System.Drawing.Point(7, 132);
            this.m_widthTextBox.Name = "m_widthTextBox";
            this.m_widthTextBox.Size = new System.Drawing.Size(100, 20);
            this.m_widthTextBox.TabIndex = 5;
            this.m_widthTextBox.TextChanged += new System.EventHandler(this.m_widthTextBox_TextChanged);
            this.m_widthTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.m_widthTextBox_Validating);
            // 
            // m_widthLabel
            // 
            this.m_widthLabel.AutoSize = true;
            this.m_widthLabel.Location = new System.Drawing.Point(7, 115);
            this.m_widthLabel.Name = "m_widthLabel";
            this.m_widthLabel.Size = new System.Drawing.Size(35, 13);
            this.m_widthLabel.TabIndex = 4;
            this.m_widthLabel.Text = "label1";
            // 
            // m_longitudeTextBox
            // 
            this.m_longitudeTextBox.Enabled = false;
            this.m_longitudeTextBox.Location = new System.Drawing.Point(7, 88);
            this.m_longitudeTextBox.Name = "m_longitudeTextBox";
            this.m_longitudeTextBox.Size = new System.Drawing.Size(100, 20);
            this.m_longitudeTextBox.TabIndex = 3;
            this.m_longitudeTextBox.TextChanged += new System.EventHandler(this.m_longitudeTextBox_TextChanged);
            this.m_longitudeTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.m_longitudeTextBox_Validating);
            // 
            // m_longitudeLabel
            // 
            this.m_longitudeLabel.AutoSize = true;
            this.m_longitudeLabel.Location = new System.Drawing.Point(7, 71);
            this.m_longitudeLabel.Name = "m_longitudeLabel";
            this.m_longitudeLabel.Size = new System.Drawing.Size(35, 13);
            this.m_longitudeLabel.TabIndex = 2;
            this.m_longitudeLabel.Text = "label1";
            // 
            // m_latitudeTextBox
            // 
            this.m_latitudeTextBox.Enabled = false;
            this.m_latitudeTextBox.Location = new System.Drawing.Point(7, 44);
            this.m_latitudeTextBox.Name = "m_latitudeTextBox";
            this.m_latitudeTextBox.Size = new System.Drawing.Size(100, 20);
            this.m_latitudeTextBox.TabIndex = 1;
            this.m_latitudeTextBox.TextChanged += new System.EventHandler(this.m_latitudeTextBox_TextChanged);
            this.m_latitudeTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.m_latitudeTextBox_Validating);
            // 
            // m_latitudeLabel
            // 
            this.m_latitudeLabel.AutoSize = true;
            this.m_latitudeLabel.Location = new System.Drawing.Point(6, 27);
            this.m_latitudeLabel.Name = "m_latitudeLabel";
            this.m_latitudeLabel.Size = new System.Drawing.Size(35, 13);
            this.m_latitudeLabel.TabIndex = 0;
            this.m_latitudeLabel.Text = "label1";
            // 
            // m_toolStrip
            // 
            this.m_toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_toolStripOpenFileButton,
            this.m_toolStripStartButton,
            this.m_toolStripCancelButton,
            this.m_toolStripPropertiesButton});
            this.m_toolStrip.Location = new System.Drawing.Point(0, 0);
            this.m_toolStrip.Name = "m_toolStrip";
            this.m_toolStrip.Size = new System.Drawing.Size(420, 25);
            this.m_toolStrip.TabIndex = 2;
            this.m_toolStrip.Text = "toolStrip1";
            // 
            // m_toolStripOpenFileButton
            // 
            this.m_toolStripOpenFileButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.m_toolStripOpenFileButton.Image = ((System.Drawing.Image)(resources.GetObject("m_toolStripOpenFileButton.Image")));
            this.m_toolStripOpenFileButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_toolStripOpenFileButton.Name = "m_toolStripOpenFileButton";
            this.m_toolStripOpenFileButton.Size = new System.Drawing.Size(23, 22);
            this.m_toolStripOpenFileButton.Text = "toolStripButton1";
            this.m_toolStripOpenFileButton.Click += new System.EventHandler(this.m_toolStripOpenFileButton_Click);
            // 
            // m_toolStripStartButton
            // 
            this.m_toolStripStartButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.m_toolStripStartButton.Image = ((System.Drawing.Image)(resources.GetObject("m_toolStripStartButton.Image")));
            this.m_toolStripStartButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_toolStripStartButton.Name = "m_toolStripStartButton";
            this.m_toolStripStartButton.Size = new System.Drawing.Size(23, 22);
            this.m_toolStripStartButton.Text = "toolStripButton2";
            this.m_toolStripStartButton.Click += new System.EventHandler(this.m_toolStripStartButton_Click);
            // 
            // m_toolStripCancelButton
            // 
            this.m_toolStripCancelButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.m_toolStripCancelButton.Enabled = false;
            this.m_toolStripCancelButton.Image = ((System.Drawing.Image)(resources.GetObject("m_toolStripCancelButton.Image")));
            this.m_toolStripCancelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_toolStripCancelButton.Name = "m_toolStripCancelButton";
            this.m_toolStripCancelButton.Size = new System.Drawing.Size(23, 22);
            this.m_toolStripCancelButton.Text = "toolStripButton3";
            this.m_toolStripCancelButton.Click += new System.EventHandler(this.m_toolStripCancelButton_Click);
            // 
            // m_toolStripPropertiesButton
            // 
            this.m_toolStripPropertiesButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.m_toolStripPropertiesButton.Image = ((System.Drawing.Image)(resources.GetObject("m_toolStripPropertiesButton.Image")));
            this.m_toolStripPropertiesButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_toolStripPropertiesButton.Name = "m_toolStripPropertiesButton";
            this.m_toolStripPropertiesButton.Size = new System.Drawing.Size(23, 22);
            this.m_toolStripPropertiesButton.Text = "toolStripButton4";
            this.m_toolStripPropertiesButton.Click += new System.EventHandler(this.m_toolStripButtonProperties_Click);
            // 
            // m_statusStrip
            // 
            this.m_statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_toolStripStatusLabel,
            this.m_toolStripProgressBar,
            this.m_toolStripProgressLabel});
            this.m_statusStrip.Location = new System.Drawing.Point(0, 265);
            this.m_statusStrip.Name = "m_statusStrip";
            this.m_statusStrip.Size = new System.Drawing.Size(420, 22);
            this.m_statusStrip.TabIndex = 3;
            this.m_statusStrip.Text = "statusStrip1";
            // 
            // m_toolStripStatusLabel
            // 
            this.m_toolStripStatusLabel.Name = "m_toolStripStatusLabel";
            this.m_toolStripStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // m_toolStripProgressBar
            // 
            this.m_toolStripProgressBar.Name = "m_toolStripProgressBar";
            this.m_toolStripProgressBar.Size = new System.Drawing.Size(100, 16);
            this.m_toolStripProgressBar.Visible = false;
            // 
            // m_toolStripProgressLabel
            // 
            this.m_toolStripProgressLabel.Name = "m_toolStripProgressLabel";
            this.m_toolStripProgressLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // m_invalidParameterToolTip
            // 
            this.m_invalidParameterToolTip.IsBalloon = true;
            this.m_invalidParameterToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Error;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 287);
            this.Controls.Add(this.m_statusStrip);
            this.Controls.Add(this.m_toolStrip);
            this.Controls.Add(this.m_enterMapDataGroupBox);
            this.Controls.Add(this.m_previewPicturebox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.m_previewPicturebox)).EndInit();
            this.m_enterMapDataGroupBox.ResumeLayout(false);
            this.m_enterMapDataGroupBox.PerformLayout();
            this.m_toolStrip.ResumeLayout(false);
            this.m_toolStrip.PerformLayout();
            this.m_statusStrip.ResumeLayout(false);
            this.m_statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
