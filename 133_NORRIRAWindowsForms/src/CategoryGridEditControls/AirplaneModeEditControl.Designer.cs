namespace NORRIRA.Windows.Forms.CategoryGridEditControls
{
    partial class AirplaneModeEditControl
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AirplaneModeEditControl));
            this.m_heading = new System.Windows.Forms.Label();
            this.m_airplanemodestatus = new System.Windows.Forms.ComboBox();
            this.m_errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // m_heading
            // 
            resources.ApplyResources(this.m_heading, "m_heading");
            this.m_heading.Name = "m_heading";
            // 
            // m_airplanemodestatus
            // 
            this.m_airplanemodestatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_airplanemodestatus.FormattingEnabled = true;
            resources.ApplyResources(this.m_airplanemodestatus, "m_airplanemodestatus");
            this.m_airplanemodestatus.Name = "m_airplanemodestatus";
            this.m_airplanemodestatus.SelectedIndexChanged += new System.EventHandler(this.OnSelectedChangeCommited);
            // 
            // m_errorProvider
            // 
            this.m_errorProvider.ContainerControl = this;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_airplanemodestatus);
            this.Controls.Add(this.m_heading);
            this.Name = "AirplaneModeEditControl";
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label m_heading;
        private System.Windows.Forms.ComboBox m_airplanemodestatus;
        private System.Windows.Forms.ErrorProvider m_errorProvider;
    }
}
