namespace NORRIRA.Windows.Forms.CategoryGridEditControls
{
    partial class SpeechCodecControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.m_buttonRemoveAll = new System.Windows.Forms.Button();
            this.m_buttonRemoveSelected = new System.Windows.Forms.Button();
            this.m_buttonAddSelected = new System.Windows.Forms.Button();
            this.m_buttonAddAll = new System.Windows.Forms.Button();
            this.m_buttonDown = new System.Windows.Forms.Button();
            this.m_buttonUp = new System.Windows.Forms.Button();
            this.m_listBoxSelected = new System.Windows.Forms.ListBox();
            this.m_listBoxAvailable = new System.Windows.Forms.ListBox();
            this.m_labelSelected = new System.Windows.Forms.Label();
            this.m_labelAvailable = new System.Windows.Forms.Label();
            this.SetDefaultSpeechCodecs = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // m_buttonRemoveAll
            // 
            this.m_buttonRemoveAll.Image = NORRIRA.Windows.Forms.Properties.Resources.ImageMoveAllLeft;
            this.m_buttonRemoveAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.m_buttonRemoveAll.Location = new System.Drawing.Point(219, 169);
            this.m_buttonRemoveAll.Name = "m_buttonRemoveAll";
            this.m_buttonRemoveAll.Size = new System.Drawing.Size(30, 23);
            this.m_buttonRemoveAll.TabIndex = 19;
            this.m_buttonRemoveAll.UseVisualStyleBackColor = true;
            this.m_buttonRemoveAll.Click += new System.EventHandler(this.m_buttonRemoveAll_Click);
            // 
            // m_buttonRemoveSelected
            // 
            this.m_buttonRemoveSelected.Image = NORRIRA.Windows.Forms.Properties.Resources.ImageMoveLeft;
            this.m_buttonRemoveSelected.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.m_buttonRemoveSelected.Location = new System.Drawing.Point(218, 140);
            this.m_buttonRemoveSelected.Name = "m_buttonRemoveSelected";
            this.m_buttonRemoveSelected.Size = new System.Drawing.Size(30, 23);
            this.m_buttonRemoveSelected.TabIndex = 18;
            this.m_buttonRemoveSelected.UseVisualStyleBackColor = true;
            this.m_buttonRemoveSelected.Click += new System.EventHandler(this.m_buttonRemoveSelected_Click);
            // 
            // m_buttonAddSelected
            // 
            this.m_buttonAddSelected.Image = NORRIRA.Windows.Forms.Properties.Resources.ImageMoveRight;
            this.m_buttonAddSelected.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.m_buttonAddSelected.Location = new System.Drawing.Point(219, 111);
            this.m_buttonAddSelected.Name = "m_buttonAddSelected";
            this.m_buttonAddSelected.Size = new System.Drawing.Size(30, 23);
            this.m_buttonAddSelected.TabIndex = 17;
            this.m_buttonAddSelected.UseVisualStyleBackColor = true;
            this.m_buttonAddSelected.Click += new System.EventHandler(this.m_buttonAddSelected_Click);
            // 
            // m_buttonAddAll
            // 
            this.m_buttonAddAll.Image = NORRIRA.Windows.Forms.Properties.Resources.ImageMoveAllRight;
            this.m_buttonAddAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.m_buttonAddAll.Location = new System.Drawing.Point(218, 82);
            this.m_buttonAddAll.Name = "m_buttonAddAll";
            this.m_buttonAddAll.Size = new System.Drawing.Size(30, 23);
            this.m_buttonAddAll.TabIndex = 16;
            this.m_buttonAddAll.UseVisualStyleBackColor = true;
            this.m_buttonAddAll.Click += new System.EventHandler(this.m_buttonAddAll_Click);
            // 
            // m_buttonDown
            // 
            this.m_buttonDown.Image = NORRIRA.Windows.Forms.Properties.Resources.ImageMoveDown;
            this.m_buttonDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.m_buttonDown.Location = new System.Drawing.Point(462, 140);
            this.m_buttonDown.Name = "m_buttonDown";
            this.m_buttonDown.Size = new System.Drawing.Size(30, 23);
            this.m_buttonDown.TabIndex = 15;
            this.m_buttonDown.UseVisualStyleBackColor = true;
            this.m_buttonDown.Click += new System.EventHandler(this.m_buttonDown_Click);
            // 
            // m_buttonUp
            // 
            this.m_buttonUp.Image = NORRIRA.Windows.Forms.Properties.Resources.ImageMoveUp;
            this.m_buttonUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.m_buttonUp.Location = new System.Drawing.Point(463, 111);
            this.m_buttonUp.Name = "m_buttonUp";
            this.m_buttonUp.Size = new System.Drawing.Size(30, 23);
            this.m_buttonUp.TabIndex = 14;
            this.m_buttonUp.UseVisualStyleBackColor = true;
            this.m_buttonUp.Click += new System.EventHandler(this.m_buttonUp_Click);
            // 
            // m_listBoxSelected
            // 
            this.m_listBoxSelected.FormattingEnabled = true;
            this.m_listBoxSelected.Location = new System.Drawing.Point(255, 34);
            this.m_listBoxSelected.Name = "m_listBoxSelected";
            this.m_listBoxSelected.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.m_listBoxSelected.Size = new System.Drawing.Size(200, 225);
            this.m_listBoxSelected.TabIndex = 13;
            // 
            // m_listBoxAvailable
            // 
            this.m_listBoxAvailable.FormattingEnabled = true;
            this.m_listBoxAvailable.Location = new System.Drawing.Point(12, 34);
            this.m_listBoxAvailable.Name = "m_listBoxAvailable";
            this.m_listBoxAvailable.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.m_listBoxAvailable.Size = new System.Drawing.Size(200, 225);
            this.m_listBoxAvailable.TabIndex = 12;
            // 
            // m_labelSelected
            // 
            this.m_labelSelected.AutoSize = true;
            this.m_labelSelected.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.m_labelSelected.Location = new System.Drawing.Point(253, 9);
            this.m_labelSelected.Name = "m_labelSelected";
            this.m_labelSelected.Size = new System.Drawing.Size(0, 13);
            this.m_labelSelected.TabIndex = 21;
            // 
            // m_labelAvailable
            // 
            this.m_labelAvailable.AutoSize = true;
            this.m_labelAvailable.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.m_labelAvailable.Location = new System.Drawing.Point(10, 9);
            this.m_labelAvailable.Name = "m_labelAvailable";
            this.m_labelAvailable.Size = new System.Drawing.Size(0, 13);
            this.m_labelAvailable.TabIndex = 20;
            // 
            // SetDefaultSpeechCodecs
            // 
            this.SetDefaultSpeechCodecs.AutoSize = true;
            this.SetDefaultSpeechCodecs.Location = new System.Drawing.Point(31, 281);
            this.SetDefaultSpeechCodecs.Name = "SetDefaultSpeechCodecs";
            this.SetDefaultSpeechCodecs.Size = new System.Drawing.Size(15, 14);
            this.SetDefaultSpeechCodecs.TabIndex = 22;
            this.SetDefaultSpeechCodecs.UseVisualStyleBackColor = true;
            this.SetDefaultSpeechCodecs.CheckedChanged += new System.EventHandler(this.SetDefaultSpeechCodecs_CheckedChanged);
            // 
            // SpeechCodecControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SetDefaultSpeechCodecs);
            this.Controls.Add(this.m_labelSelected);
            this.Controls.Add(this.m_labelAvailable);
            this.Controls.Add(this.m_buttonRemoveAll);
            this.Controls.Add(this.m_buttonRemoveSelected);
            this.Controls.Add(this.m_buttonAddSelected);
            this.Controls.Add(this.m_buttonAddAll);
            this.Controls.Add(this.m_buttonDown);
            this.Controls.Add(this.m_buttonUp);
            this.Controls.Add(this.m_listBoxSelected);
            this.Controls.Add(this.m_listBoxAvailable);
            this.Name = "SpeechCodecControl";
            this.Size = new System.Drawing.Size(521, 319);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button m_buttonRemoveAll;
        private System.Windows.Forms.Button m_buttonRemoveSelected;
        private System.Windows.Forms.Button m_buttonAddSelected;
        private System.Windows.Forms.Button m_buttonAddAll;
        private System.Windows.Forms.Button m_buttonDown;
        private System.Windows.Forms.Button m_buttonUp;
        private System.Windows.Forms.ListBox m_listBoxSelected;
        private System.Windows.Forms.ListBox m_listBoxAvailable;
        private System.Windows.Forms.Label m_labelSelected;
        private System.Windows.Forms.Label m_labelAvailable;
        private System.Windows.Forms.CheckBox SetDefaultSpeechCodecs;
    }
}
