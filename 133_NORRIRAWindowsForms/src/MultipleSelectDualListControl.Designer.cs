namespace NORRIRA.Windows.Forms
{
	partial class MultipleSelectDualListControl
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ListBox m_listBoxSource;
		private System.Windows.Forms.ListBox m_listBoxTarget;
		private System.Windows.Forms.Button m_addSelected;
		private System.Windows.Forms.Button m_addAll;
		private System.Windows.Forms.Button m_removeSelected;
		private System.Windows.Forms.Button m_removeAll;
		private System.Windows.Forms.Label m_sourceLabel;
		private System.Windows.Forms.Label m_targetLabel;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.m_listBoxSource = new System.Windows.Forms.ListBox();
			this.m_listBoxTarget = new System.Windows.Forms.ListBox();
			this.m_addSelected = new System.Windows.Forms.Button();
			this.m_addAll = new System.Windows.Forms.Button();
			this.m_removeSelected = new System.Windows.Forms.Button();
			this.m_removeAll = new System.Windows.Forms.Button();
			this.m_sourceLabel = new System.Windows.Forms.Label();
			this.m_targetLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// m_listBoxSource
			// 
			this.m_listBoxSource.FormattingEnabled = true;
			this.m_listBoxSource.Location = new System.Drawing.Point(16, 29);
			this.m_listBoxSource.Name = "m_listBoxSource";
			this.m_listBoxSource.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.m_listBoxSource.Size = new System.Drawing.Size(117, 121);
			this.m_listBoxSource.TabIndex = 0;
			this.m_listBoxSource.DoubleClick += new System.EventHandler(this.OnAddSelected);
			// 
			// m_listBoxTarget
			// 
			this.m_listBoxTarget.FormattingEnabled = true;
			this.m_listBoxTarget.Location = new System.Drawing.Point(194, 29);
			this.m_listBoxTarget.Name = "m_listBoxTarget";
			this.m_listBoxTarget.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.m_listBoxTarget.Size = new System.Drawing.Size(117, 121);
			this.m_listBoxTarget.TabIndex = 1;
			this.m_listBoxTarget.DoubleClick += new System.EventHandler(this.OnRemoveSelected);
			// 
			// m_addSelected
			// 
			this.m_addSelected.Location = new System.Drawing.Point(148, 58);
			this.m_addSelected.Name = "m_addSelected";
			this.m_addSelected.Size = new System.Drawing.Size(29, 23);
			this.m_addSelected.TabIndex = 3;
			this.m_addSelected.Text = ">";
			this.m_addSelected.UseVisualStyleBackColor = true;
			this.m_addSelected.Click += new System.EventHandler(this.OnAddSelected);
			// 
			// m_addAll
			// 
			this.m_addAll.Location = new System.Drawing.Point(148, 29);
			this.m_addAll.Name = "m_addAll";
			this.m_addAll.Size = new System.Drawing.Size(29, 23);
			this.m_addAll.TabIndex = 2;
			this.m_addAll.Text = ">>";
			this.m_addAll.UseVisualStyleBackColor = true;
			this.m_addAll.Click += new System.EventHandler(this.OnAddAll);
			// 
			// m_removeSelected
			// 
			this.m_removeSelected.Location = new System.Drawing.Point(148, 87);
			this.m_removeSelected.Name = "m_removeSelected";
			this.m_removeSelected.Size = new System.Drawing.Size(29, 23);
			this.m_removeSelected.TabIndex = 4;
			this.m_removeSelected.Text = "<";
			this.m_removeSelected.UseVisualStyleBackColor = true;
			this.m_removeSelected.Click += new System.EventHandler(this.OnRemoveSelected);
			// 
			// m_removeAll
			// 
			this.m_removeAll.Location = new System.Drawing.Point(148, 116);
			this.m_removeAll.Name = "m_removeAll";
			this.m_removeAll.Size = new System.Drawing.Size(29, 23);
			this.m_removeAll.TabIndex = 5;
			this.m_removeAll.Text = "<<";
			this.m_removeAll.UseVisualStyleBackColor = true;
			this.m_removeAll.Click += new System.EventHandler(this.OnRemoveAll);
			// 
			// m_sourceLabel
			// 
			this.m_sourceLabel.AutoSize = true;
			this.m_sourceLabel.Location = new System.Drawing.Point(13, 8);
			this.m_sourceLabel.Name = "m_sourceLabel";
			this.m_sourceLabel.Size = new System.Drawing.Size(44, 13);
			this.m_sourceLabel.TabIndex = 6;
			this.m_sourceLabel.Text = "Source:";
			// 
			// m_targetLabel
			// 
			this.m_targetLabel.AutoSize = true;
			this.m_targetLabel.Location = new System.Drawing.Point(191, 8);
			this.m_targetLabel.Name = "m_targetLabel";
			this.m_targetLabel.Size = new System.Drawing.Size(41, 13);
			this.m_targetLabel.TabIndex = 7;
			this.m_targetLabel.Text = "Target:";
			// 
			// MultipleSelectDualListControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.m_targetLabel);
			this.Controls.Add(this.m_sourceLabel);
			this.Controls.Add(this.m_removeAll);
			this.Controls.Add(this.m_removeSelected);
			this.Controls.Add(this.m_addAll);
			this.Controls.Add(this.m_addSelected);
			this.Controls.Add(this.m_listBoxTarget);
			this.Controls.Add(this.m_listBoxSource);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "MultipleSelectDualListControl";
			this.Size = new System.Drawing.Size(333, 168);
			this.Load += new System.EventHandler(this.MultipleSelectDualListControl_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
