using NORRIRA.Windows.Forms.Properties;

namespace NORRIRA.Windows.Forms.CategoryGridEditControls
{
    internal partial class PesqPairEditControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox m_pesqDevices;
        private System.Windows.Forms.Label m_heading;
        private System.Windows.Forms.ErrorProvider m_errorProvider;
        private System.Windows.Forms.Button m_reset;
        private System.Windows.Forms.Button m_resetAll;
        private System.Windows.Forms.TableLayoutPanel m_tableLayoutPanel1;
        private System.Windows.Forms.ComboBox m_audioChannels;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_pesqDevices = new System.Windows.Forms.ComboBox();
            this.m_heading = new System.Windows.Forms.Label();
            this.m_errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.m_reset = new System.Windows.Forms.Button();
            this.m_resetAll = new System.Windows.Forms.Button();
            this.m_tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.m_audioChannels = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).BeginInit();
            this.m_tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_pesqDevices
            // 
            this.m_pesqDevices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_pesqDevices.FormattingEnabled = true;
            this.m_pesqDevices.Location = new System.Drawing.Point(3, 24);
            this.m_pesqDevices.Name = "";
            this.m_pesqDevices.Size = new System.Drawing.Size(152, 21);
            this.m_pesqDevices.TabIndex = 1;
            this.m_pesqDevices.SelectionChangeCommitted += new System.EventHandler(this.m_comboBox1_SelectedIndexChanged);
            // 
            // m_heading
            // 
            this.m_heading.AutoSize = true;
            this.m_heading.Location = new System.Drawing.Point(4, 4);
            this.m_heading.Name = "";
            this.m_heading.Size = new System.Drawing.Size(72, 13);
            this.m_heading.TabIndex = 2;
            this.m_heading.Text = Resources.StringPesqHeading;
            // 
            // m_errorProvider
            // 
            this.m_errorProvider.ContainerControl = this;
            // 
            // m_reset
            // 
            this.m_reset.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.m_reset.Location = new System.Drawing.Point(7, 3);
            this.m_reset.Name = "";
            this.m_reset.Size = new System.Drawing.Size(74, 22);
            this.m_reset.TabIndex = 5;
            this.m_reset.Text = "";
            this.m_reset.UseVisualStyleBackColor = true;
            this.m_reset.Click += new System.EventHandler(this.m_reset_Click);
            // 
            // m_resetAll
            // 
            this.m_resetAll.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.m_resetAll.Location = new System.Drawing.Point(7, 31);
            this.m_resetAll.Name = "";
            this.m_resetAll.Size = new System.Drawing.Size(74, 22);
            this.m_resetAll.TabIndex = 6;
            this.m_resetAll.Text = "";
            this.m_resetAll.UseVisualStyleBackColor = true;
            this.m_resetAll.Visible = false;
            this.m_resetAll.Click += new System.EventHandler(this.m_resetAll_Click);
            // 
            // m_tableLayoutPanel1
            // 
            this.m_tableLayoutPanel1.ColumnCount = 1;
            this.m_tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.m_tableLayoutPanel1.Controls.Add(this.m_resetAll, 0, 1);
            this.m_tableLayoutPanel1.Controls.Add(this.m_reset, 0, 0);
            this.m_tableLayoutPanel1.Location = new System.Drawing.Point(67, 51);
            this.m_tableLayoutPanel1.Name = "";
            this.m_tableLayoutPanel1.RowCount = 2;
            this.m_tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.m_tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.m_tableLayoutPanel1.Size = new System.Drawing.Size(88, 57);
            this.m_tableLayoutPanel1.TabIndex = 7;
            // 
            // m_audioChannels
            // 
            this.m_audioChannels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_audioChannels.FormattingEnabled = true;
            this.m_audioChannels.Location = new System.Drawing.Point(3, 148);
            this.m_audioChannels.Name = "";
            this.m_audioChannels.Size = new System.Drawing.Size(152, 21);
            this.m_audioChannels.TabIndex = 8;
            this.m_audioChannels.Visible = false;
            this.m_audioChannels.SelectedIndexChanged += new System.EventHandler(this.m_audioChannels_SelectedIndexChanged);
            // 
            // PesqPairEditControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_audioChannels);
            this.Controls.Add(this.m_tableLayoutPanel1);
            this.Controls.Add(this.m_heading);
            this.Controls.Add(this.m_pesqDevices);
            this.Name = "";
            this.Size = new System.Drawing.Size(177, 135);
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).EndInit();
            this.m_tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
