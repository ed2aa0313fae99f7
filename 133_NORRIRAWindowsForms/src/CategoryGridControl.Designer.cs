namespace NORRIRA.Windows.Forms
{
    partial class CategoryGridControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer m_splitContainer;
        private System.Windows.Forms.TreeView m_categoryTreeView;
        private System.Windows.Forms.ImageList m_categoryImages;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CategoryGridControl));
            this.m_splitContainer = new System.Windows.Forms.SplitContainer();
            this.m_categoryTreeView = new System.Windows.Forms.TreeView();
            this.m_categoryImages = new System.Windows.Forms.ImageList(this.components);
            this.m_splitContainer.Panel1.SuspendLayout();
            this.m_splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_splitContainer
            // 
            this.m_splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_splitContainer.Location = new System.Drawing.Point(0, 0);
            this.m_splitContainer.Name = "m_splitContainer";
            // 
            // m_splitContainer.Panel1
            // 
            this.m_splitContainer.Panel1.Controls.Add(this.m_categoryTreeView);
            this.m_splitContainer.Size = new System.Drawing.Size(429, 255);
            this.m_splitContainer.SplitterDistance = 152;
            this.m_splitContainer.TabIndex = 0;
            // 
            // m_categoryTreeView
            // 
            this.m_categoryTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_categoryTreeView.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9.5F);
            this.m_categoryTreeView.HideSelection = false;
            this.m_categoryTreeView.ImageIndex = 0;
            this.m_categoryTreeView.ImageList = this.m_categoryImages;
            this.m_categoryTreeView.Location = new System.Drawing.Point(0, 0);
            this.m_categoryTreeView.Name = "m_categoryTreeView";
            this.m_categoryTreeView.SelectedImageIndex = 0;
            this.m_categoryTreeView.Size = new System.Drawing.Size(152, 255);
            this.m_categoryTreeView.TabIndex = 0;
            this.m_categoryTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.OnSelect);
            // 
            // m_categoryImages
            // 
            this.m_categoryImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_categoryImages.ImageStream")));
            this.m_categoryImages.TransparentColor = System.Drawing.Color.Magenta;
            this.m_categoryImages.Images.SetKeyName(0, "ObjectProperties");
            this.m_categoryImages.Images.SetKeyName(1, "FolderClosed");
            this.m_categoryImages.Images.SetKeyName(2, "FolderOpen");
            this.m_categoryImages.Images.SetKeyName(3, "ObjectEvent");
            this.m_categoryImages.Images.SetKeyName(4, "ValidationError");
            // 
            // CategoryGridControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_splitContainer);
            this.Name = "CategoryGridControl";
            this.Size = new System.Drawing.Size(429, 255);
            this.m_splitContainer.Panel1.ResumeLayout(false);
            this.m_splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
