namespace NORRIRA.Windows.Forms.CategoryGridEditControls
{
    partial class BlerTargetEditControl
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.RbBlerDefault = new System.Windows.Forms.RadioButton();
            this.RbBlerLock = new System.Windows.Forms.RadioButton();
            this.blerTargetValueOption = new System.Windows.Forms.ComboBox();
            this.labelBlerTarget = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // RbBlerDefault
            // 
            this.RbBlerDefault.AutoSize = true;
            this.RbBlerDefault.Location = new System.Drawing.Point(25, 74);
            this.RbBlerDefault.Name = "RbBlerDefault";
            this.RbBlerDefault.Size = new System.Drawing.Size(14, 13);
            this.RbBlerDefault.TabIndex = 12;
            this.RbBlerDefault.TabStop = true;
            this.RbBlerDefault.UseVisualStyleBackColor = true;
            this.RbBlerDefault.CheckedChanged += new System.EventHandler(this.RbBlerDefault_CheckedChanged);
            // 
            // RbBlerLock
            // 
            this.RbBlerLock.AutoSize = true;
            this.RbBlerLock.Location = new System.Drawing.Point(25, 43);
            this.RbBlerLock.Name = "RbBlerLock";
            this.RbBlerLock.Size = new System.Drawing.Size(14, 13);
            this.RbBlerLock.TabIndex = 11;
            this.RbBlerLock.TabStop = true;
            this.RbBlerLock.UseVisualStyleBackColor = true;
            this.RbBlerLock.CheckedChanged += new System.EventHandler(this.RbBlerLock_CheckedChanged);
            // 
            // blerTargetValueOption
            // 
            this.blerTargetValueOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.blerTargetValueOption.Location = new System.Drawing.Point(97, 40);
            this.blerTargetValueOption.Name = "blerTargetValueOption";
            this.blerTargetValueOption.Size = new System.Drawing.Size(164, 21);
            this.blerTargetValueOption.TabIndex = 13;
            this.blerTargetValueOption.SelectedIndexChanged += new System.EventHandler(this.blerTargetValueOption_SelectedIndexChanged);
            // 
            // labelBlerTarget
            // 
            this.labelBlerTarget.AutoSize = true;
            this.labelBlerTarget.Location = new System.Drawing.Point(104, 15);
            this.labelBlerTarget.Name = "labelBlerTarget";
            this.labelBlerTarget.Size = new System.Drawing.Size(0, 13);
            this.labelBlerTarget.TabIndex = 14;
            // 
            // BlerTargetEditControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelBlerTarget);
            this.Controls.Add(this.blerTargetValueOption);
            this.Controls.Add(this.RbBlerDefault);
            this.Controls.Add(this.RbBlerLock);
            this.Name = "BlerTargetEditControl";
            this.Size = new System.Drawing.Size(410, 247);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton RbBlerDefault;
        private System.Windows.Forms.RadioButton RbBlerLock;
        private System.Windows.Forms.ComboBox blerTargetValueOption;
        private System.Windows.Forms.Label labelBlerTarget;

    }
}
