namespace NORRIRA.ComputerDiagnostics
{
    partial class Form1
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_statusBar = new System.Windows.Forms.StatusBar();
            this.components = new System.ComponentModel.Container();
            GlacialComponents.Controls.GLColumn glColumn1 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn2 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn3 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn4 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn5 = new GlacialComponents.Controls.GLColumn();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
            this.m_glacialList = new GlacialComponents.Controls.GlacialList();
            this.m_imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.m_mainMenu1 = new System.Windows.Forms.MainMenu();
            this.m_menuItem1 = new System.Windows.Forms.MenuItem();
            this.m_menuItem2 = new System.Windows.Forms.MenuItem();
            this.m_menuItem3 = new System.Windows.Forms.MenuItem();
            this.m_menuItem7 = new System.Windows.Forms.MenuItem();
            this.m_menuItem8 = new System.Windows.Forms.MenuItem();
            this.m_menuItem9 = new System.Windows.Forms.MenuItem();
            this.m_menuItem10 = new System.Windows.Forms.MenuItem();
            this.m_contextMenu = new System.Windows.Forms.ContextMenu();
            this.m_toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.m_report = new System.Windows.Forms.ToolStripButton();
            this.m_run = new System.Windows.Forms.ToolStripButton();
            this.SuspendLayout();
            // 
            // glacialList1
            // 
            this.m_glacialList.AllowColumnResize = true;
            this.m_glacialList.AllowMultipleSelect = false;
            this.m_glacialList.AlternateBackground = System.Drawing.Color.White;
            this.m_glacialList.AlternatingColors = true;
            this.m_glacialList.AutoHeight = true;
            this.m_glacialList.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.m_glacialList.BackgroundStretchToFit = true;
            glColumn1.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedType.None;
            glColumn1.CheckBoxes = true;
            glColumn1.ImageIndex = -1;
            glColumn1.Name = "Column1";
            glColumn1.NumericSort = false;
            glColumn1.Text = global::NORRIRA.ComputerDiagnostics.Properties.Resources.ColumnAction;
            glColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn1.Width = 130;
            glColumn2.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedType.None;
            glColumn2.CheckBoxes = false;
            glColumn2.ImageIndex = -1;
            glColumn2.Name = "Column2";
            glColumn2.NumericSort = false;
            glColumn2.Text = global::NORRIRA.ComputerDiagnostics.Properties.Resources.ColumnDescription;
            glColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn2.Width = 240;
            glColumn3.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedType.None;
            glColumn3.CheckBoxes = false;
            glColumn3.ImageIndex = -1;
            glColumn3.Name = "Column3";
            glColumn3.NumericSort = false;
            glColumn3.Text = global::NORRIRA.ComputerDiagnostics.Properties.Resources.ColumnStatus;
            glColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn3.Width = 100;
            glColumn4.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedType.None;
            glColumn4.CheckBoxes = false;
            glColumn4.ImageIndex = -1;
            glColumn4.Name = "Column4";
            glColumn4.NumericSort = false;
            glColumn4.Text = global::NORRIRA.ComputerDiagnostics.Properties.Resources.ColumnImpact;
            glColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn4.Width = 100;
            glColumn5.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedType.None;
            glColumn5.CheckBoxes = false;
            glColumn5.ImageIndex = -1;
            glColumn5.Name = "Column5";
            glColumn5.NumericSort = false;
            glColumn5.Text = global::NORRIRA.ComputerDiagnostics.Properties.Resources.ColumnReadOnly;
            glColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn5.Width = 80;
            this.m_glacialList.Columns.AddRange(new GlacialComponents.Controls.GLColumn[] {
            glColumn1,
            glColumn2,
            glColumn3,
            glColumn4,
            glColumn5});
            this.m_glacialList.ControlStyle = GlacialComponents.Controls.GLControlStyle.NET_Explorer;
            this.m_glacialList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_glacialList.FullRowSelect = true;
            this.m_glacialList.GridColor = System.Drawing.Color.LightGray;
            this.m_glacialList.Gridlines = GlacialComponents.Controls.GLGridline.None;
            this.m_glacialList.GridlineStyle = GlacialComponents.Controls.GLGridlineStyle.Solid;
            this.m_glacialList.GridTypes = GlacialComponents.Controls.GLGridType.HorizontalOnly;
            this.m_glacialList.HeaderHeight = 26;
            this.m_glacialList.HeaderVisible = true;
            this.m_glacialList.HeaderWordWrap = false;
            this.m_glacialList.HotColumnTracking = true;
            this.m_glacialList.HotItemTracking = true;
            this.m_glacialList.HotTrackingColor = System.Drawing.Color.LightGray;
            this.m_glacialList.HoverEvents = false;
            this.m_glacialList.HoverTime = 1;
            this.m_glacialList.ImageList = this.m_imageList1;
            this.m_glacialList.ItemHeight = 20;
            this.m_glacialList.ItemWordWrap = false;
            this.m_glacialList.Location = new System.Drawing.Point(10, 0);
            this.m_glacialList.Name = "glacialList";
            this.m_glacialList.Selectable = true;
            this.m_glacialList.SelectedTextColor = System.Drawing.Color.White;
            this.m_glacialList.SelectionColor = System.Drawing.Color.DarkBlue;
            this.m_glacialList.ShowBorder = true;
            this.m_glacialList.ShowFocusRect = false;
            this.m_glacialList.Size = new System.Drawing.Size(496, 174);
            this.m_glacialList.SortType = GlacialComponents.Controls.SortType.FullSort;
            this.m_glacialList.SuperFlatHeaderColor = System.Drawing.Color.White;
            this.m_glacialList.TabIndex = 0;
            this.m_glacialList.Text = "glacialList";
            this.m_glacialList.ContextMenu = this.m_contextMenu;
            // 
            // imageList1
            // 
            this.m_imageList1.ImageSize = new System.Drawing.Size(80, 16);
            this.m_imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_imageList1.ImageStream")));
            this.m_imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mainMenu1
            // 
            this.m_mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.m_menuItem1});
            // 
            // menuItem1
            // 
            this.m_menuItem1.Index = 0;
            this.m_menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.m_menuItem2,
            this.m_menuItem3});
            this.m_menuItem1.Text = global::NORRIRA.ComputerDiagnostics.Properties.Resources.MenuName;
            // 
            // menuItem2
            // 
            this.m_menuItem2.Index = 0;
            this.m_menuItem2.Text = global::NORRIRA.ComputerDiagnostics.Properties.Resources.MenuRun;
            this.m_menuItem2.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
            // 
            // menuItem3
            // 
            this.m_menuItem3.Index = 1;
            this.m_menuItem3.Text = global::NORRIRA.ComputerDiagnostics.Properties.Resources.MenuReport;
            this.m_menuItem3.Shortcut = System.Windows.Forms.Shortcut.CtrlF1;
            // 
            // m_menuItem7
            // 
            this.m_menuItem7.Text = "SelectAll";
            this.m_menuItem7.Click += new System.EventHandler(this.SelectAll);
            // 
            // m_menuItem8
            // 
            this.m_menuItem8.Text = "UnselectAll";
            this.m_menuItem8.Click += new System.EventHandler(this.UnselectAll);
            // 
            // m_menuItem9
            // 
            this.m_menuItem9.Text = "Select";
            this.m_menuItem9.Click += new System.EventHandler(this.Select);
            // 
            // m_menuItem10
            // 
            this.m_menuItem10.Text = "Unselect";
            this.m_menuItem10.Click += new System.EventHandler(this.Unselect);
            // 
            // contextMenu
            // 
            this.m_contextMenu.MenuItems.Add(m_menuItem7);
            this.m_contextMenu.MenuItems.Add(m_menuItem8);
            this.m_contextMenu.MenuItems.Add(m_menuItem9);
            this.m_contextMenu.MenuItems.Add(m_menuItem10);
            // 
            // Form1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(670, 400);
            this.Controls.Add(this.m_glacialList);
            this.Menu = this.m_mainMenu1;
            this.Name = "Form1";
            this.Text = global::NORRIRA.ComputerDiagnostics.Properties.Resources.ApplicationName;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Load += new System.EventHandler(this.Form1_Load);
            // 
            // m_statusBar
            // 
            int x = 670;
            int y = 400;
            this.m_statusBar.Location = new System.Drawing.Point(0, 646);
            this.m_statusBar.Name = "statusBar";
            this.m_statusBar.ShowPanels = true;
            this.m_statusBar.Size = new System.Drawing.Size(670, 24);
            this.m_statusBar.SizingGrip = false;
            this.m_statusBar.TabIndex = 1;

            // 
            // Form1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(x, y);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                this.m_statusBar});
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Name = "StatusBar";
            this.Text = global::NORRIRA.ComputerDiagnostics.Properties.Resources.ApplicationName;
            this.Load += new System.EventHandler(this.StatusBar_Load);

            // 
            // m_toolStrip1
            // 
            this.m_toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_run,
            this.m_report});
            this.m_toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.m_toolStrip1.Name = "m_toolStrip1";
            this.m_toolStrip1.Size = new System.Drawing.Size(670, 25);
            this.m_toolStrip1.TabIndex = 2;
            this.m_toolStrip1.Text = "toolStrip1";
            // 
            // m_report
            // 
            this.m_report.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.m_report.Image = ((System.Drawing.Image)(resources.GetObject("m_report.Image")));
            this.m_report.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_report.Name = "m_report";
            this.m_report.Size = new System.Drawing.Size(23, 22);
            this.m_report.Text = global::NORRIRA.ComputerDiagnostics.Properties.Resources.ToolbarReport;
            this.m_report.Click += new System.EventHandler(this.m_report_Click);
            // 
            // m_run
            // 
            this.m_run.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.m_run.Image = ((System.Drawing.Image)(resources.GetObject("m_run.Image")));
            this.m_run.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_run.Name = "m_run";
            this.m_run.Size = new System.Drawing.Size(23, 22);
            this.m_run.Text = global::NORRIRA.ComputerDiagnostics.Properties.Resources.ToolbarRun;
            this.m_run.Click += new System.EventHandler(this.m_run_Click);
            // 
            // Form1
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                this.m_toolStrip1});
            this.ResumeLayout(false);
            this.m_glacialList.KeyChange += new GlacialComponents.Controls.GlacialList.ChangingHandler(this.glacialList1_arrows);
            this.m_glacialList.Click += new System.EventHandler(this.glacialList1_Click);
            this.m_menuItem2.Click += new System.EventHandler(this.glacialList1_MenuRun);
            this.m_menuItem3.Click += new System.EventHandler(this.glacialList1_MenuReport);

        }
    }
}
