using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using NORRIRA.Configuration;
using NORRIRA.Windows.Forms.Properties;
using NORRIRA.Domain;

namespace NORRIRA.Windows.Forms
{
	/// <summary>
	/// Multiple select control with selectable items.
	/// </summary>
    public class MultipleSelectControl : UserControl, ISelectableControl
	{
		#region Members
		/// <summary>
		/// Selectable items.
		/// </summary>
		private IEnumerable<ISelectable> m_items;

		/// <summary>
		/// Designer components.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// List of selectable items.
		/// </summary>
		private CheckedListBox m_listBox;

		/// <summary>
		/// Check all items button.
		/// </summary>
		private Button m_checkAllButton;

		/// <summary>
		/// Uncheck all items button.
		/// </summary>
		private Button m_uncheckAllButton;
		#endregion

		#region ISelectableControl Members
        /// <summary>
        /// Add items to control
        /// </summary> 
		public void AddItems( IEnumerable<ISelectable> items )
		{
			m_items = items;
		}
		#endregion

		#region Constructor
		/// <summary>
		/// Creates a new instance of MultipleSelectControl class.
		/// </summary>
		public MultipleSelectControl()
		{
			InitializeComponent();
			m_listBox.ItemCheck += new ItemCheckEventHandler(OnItemCheck);
		}
		#endregion

		#region Protected methods
		/// <summary>
		/// Called when handle is created.
		/// </summary>
		protected override void OnHandleCreated( EventArgs e )
		{
			UpdateListBox( m_items );
			base.OnHandleCreated( e );
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Private methods
        /// <summary>
        /// Method to update list box using background worker thread
        /// </summary>
		private void UpdateListBox( IEnumerable<ISelectable> items )
		{
			BackgroundWorker worker = null;

			try
			{
				worker = new BackgroundWorker();

				worker.RunWorkerCompleted += ( sender, e ) =>
				{
					Cursor cur = Cursor.Current;
					Cursor.Current = Cursors.WaitCursor;

					IEnumerable<ISelectable> info = (IEnumerable<ISelectable>)e.Result;

					m_listBox.Items.Clear();
					m_listBox.Items.Add( Resources.StringUpdatingList );
					m_listBox.Update();

					m_listBox.BeginUpdate();
					m_listBox.Items.Clear();

					foreach ( ISelectable item in info )
					{
						m_listBox.Items.Add( item, item.Selected );
					}

					m_listBox.Enabled = true;

					m_listBox.EndUpdate();
					Cursor.Current = cur;

					BackgroundWorker bw = sender as BackgroundWorker;

					if ( bw != null )
						bw.Dispose();
				};

				worker.DoWork += ( sender, eventArgs ) =>
				{
					eventArgs.Result = items;
				};

				m_listBox.Items.Clear();
				m_listBox.Items.Add( Resources.StringUpdatingList );
				m_listBox.Enabled = false;

				worker.RunWorkerAsync();
			}
			catch
			{
				if ( worker != null )
					worker.Dispose();
				throw;
			}
		}

		/// <summary>
		/// Creates and lays out the child controls.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager( typeof( MultipleSelectControl ) );
			m_listBox = new CheckedListBox();
			m_checkAllButton = new Button();
			m_uncheckAllButton = new Button();
			SuspendLayout();
			// 
			// m_listBox
			// 
			resources.ApplyResources( m_listBox, "m_listBox" );
			m_listBox.CheckOnClick = true;
			m_listBox.FormattingEnabled = true;
			m_listBox.Name = "m_listBox";
			// 
			// m_checkAllButton
			// 
			resources.ApplyResources( m_checkAllButton, "m_checkAllButton" );
			m_checkAllButton.Name = "m_checkAllButton";
			m_checkAllButton.UseVisualStyleBackColor = true;
			m_checkAllButton.Click += new EventHandler( OnCheckAll );
			// 
			// m_uncheckAllButton
			// 
			resources.ApplyResources( m_uncheckAllButton, "m_uncheckAllButton" );
			m_uncheckAllButton.Name = "m_uncheckAllButton";
			m_uncheckAllButton.UseVisualStyleBackColor = true;
			m_uncheckAllButton.Click += new EventHandler( OnUncheckAll );
			// 
			// MultipleSelectControl
			// 
			resources.ApplyResources( this, "$this" );
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add( m_uncheckAllButton );
			Controls.Add( m_checkAllButton );
			Controls.Add( m_listBox );
			Name = "MultipleSelectControl";
			ResumeLayout( false );
		}
        #endregion

		#region Event Handlers
		/// <summary>
		/// Called when items are checked in the list.
		/// </summary>
		private void OnItemCheck( object sender, ItemCheckEventArgs e)
		{
			ISelectable selectable = m_listBox.Items[e.Index] as ISelectable;

			if (selectable != null)
			{
				selectable.Selected = (e.NewValue == System.Windows.Forms.CheckState.Checked);
			}
		}

		/// <summary>
		/// Check all items button click event.
		/// </summary>
		private void OnCheckAll(object sender, EventArgs e)
		{
			CheckItems(true);
		}

		/// <summary>
		/// Uncheck all items button click event.
		/// </summary>
		private void OnUncheckAll(object sender, EventArgs e)
		{
			CheckItems(false);
		}

		/// <summary>
		/// Checks/Uncheck items in the list box.
		/// </summary>
		/// <param name="check">True to check the items, false to uncheck them.</param>
		private void CheckItems(bool check)
		{
			m_listBox.BeginUpdate();
			for (int i = 0; i < m_listBox.Items.Count; i++)
			{
				m_listBox.SetItemChecked(i, check);
			}
			m_listBox.EndUpdate();
		}
        #endregion

        #region ISelectableControl Members

        /// <summary>
        /// Function to display control 
        /// </summary>
        /// <param name="provider">IService provider</param>
        public void ShowControl(IServiceProvider provider)
        {
            if (provider == null)
            {
                throw new ArgumentNullException("provider");
            }

            IWindowsFormsEditorService editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

            if (editorService != null)
            {
                editorService.DropDownControl(this);

                Control control = editorService as Control;

                EditorControlHelper.SignalControlClose(control);
            }
        }
        #endregion
    }
}
