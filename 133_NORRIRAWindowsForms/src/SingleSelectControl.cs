/*
 * Shows a list of selectable items in a property-grid drop-down so the user can pick one. AddItems
 * stores the items, and ShowControl gets the editor service from the provider and drops this
 * control down. When the window handle is created, the list box is filled from the stored items
 * and the item marked Selected is highlighted. A click, Return or Space then clears Selected on
 * every item, sets it on the highlighted one and closes the drop-down. AddItems must be called
 * before the handle is created, because that is when the stored items are read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using NORRIRA.Configuration;

namespace NORRIRA.Windows.Forms
{
    /// <summary>
    /// Single selector property grid control.
    /// </summary>
    /// <remarks>Basic template for items selection popup controls.</remarks>
    public class SingleSelectControl : UserControl, ISelectableControl
    {
        #region Fields

        /// <summary>
        /// Items to show and update. They are set by AddItems and read both when the list box is
        /// filled and when the user commits a choice.
        /// </summary>
        private IEnumerable<ISelectable> m_items = null;
        /// <summary>
        /// Editor service from the last ShowControl call. While it is null, UpdateCollection does
        /// nothing.
        /// </summary>
        private System.Windows.Forms.Design.IWindowsFormsEditorService m_editorService = null;

        #endregion

        #region ISelectableControl Members

        /// <summary>
        /// Adds the specified items to the list.
        /// </summary>
        /// <param name="items">The items to add to the list.</param>
        public void AddItems(IEnumerable<ISelectable> items)
        {
            #region All-spark generated code

            // Only the reference is kept. The list is built later, in OnHandleCreated.
            m_items = items;

            #endregion
        }

        /// <summary>
        /// Show the control.
        /// </summary>
        /// <param name="provider">Service provider for this control.</param>
        public void ShowControl(IServiceProvider provider)
        {
            #region All-spark generated code

            if (provider == null)
            {
                throw new ArgumentNullException("provider");
            }

            // If the provider has no editor service, the control is never shown and user input is
            // ignored.
            m_editorService = (System.Windows.Forms.Design.IWindowsFormsEditorService)provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService));
            if (m_editorService != null)
            {
                // The remaining lines run after DropDownControl returns, once the drop-down has
                // closed.
                m_editorService.DropDownControl(this);
                EditorControlHelper.SignalControlClose(m_editorService as Control);
            }

            #endregion
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SingleSelectControl"/> class.
        /// </summary>
        public SingleSelectControl()
        {
            #region All-spark generated code

            InitializeComponent();

            #endregion
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Fills the list box from m_items when the native window first exists. Items added after
        /// this point are not shown.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            #region All-spark generated code

            UpdateListBox(m_items);

            base.OnHandleCreated(e);

            #endregion
        }

        #endregion

        #region Event Handlers

        private void OnClick(object sender, EventArgs e)
        {
            #region All-spark generated code

            UpdateCollection();

            #endregion
        }

        private void OnPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            #region All-spark generated code

            // Return and Space commit the highlighted item, the same way a click does.
            if (e.KeyCode == Keys.Return ||
               (e.KeyCode == Keys.Space))
            {
                UpdateCollection();
            }

            #endregion
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Fills the list box from a BackgroundWorker. DoWork only passes the items through as its
        /// result, and the completion handler fills the list. Until then, the list box is disabled
        /// and shows a single "updating" placeholder entry.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1806:DoNotIgnoreMethodResults")]
        private void UpdateListBox(IEnumerable<ISelectable> items)
        {
            #region All-spark generated code

            BackgroundWorker worker = null;
            try
            {
                worker = new BackgroundWorker();
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler((sender, e) =>
                {
                    var oldCursor = Cursor.Current;
                    Cursor.Current = Cursors.WaitCursor;
                    IEnumerable<ISelectable> selectables = (IEnumerable < ISelectable >)e.Result;
                    m_listBox.Items.Clear();
                    // The placeholder is painted right away by Update, before BeginUpdate stops
                    // redrawing while the real items are added.
                    m_listBox.Items.Add(NORRIRA.Windows.Forms.Properties.Resources.StringUpdatingList);
                    m_listBox.Update();
                    m_listBox.BeginUpdate();
                    m_listBox.Items.Clear();
                    foreach (var item in selectables)
                    {
                        // The ISelectable objects themselves are stored as list entries, so
                        // UpdateCollection can cast them back.
                        int itemIndex = m_listBox.Items.Add(item);
                        if (item.Selected == true)
                        {
                            // If more than one item is marked Selected, the last one wins. For
                            // example, with items 1 and 3 both marked, index 3 ends up selected.
                            m_listBox.SelectedIndex = itemIndex;
                        }
                    }
                    m_listBox.Enabled = true;
                    m_listBox.EndUpdate();
                    Cursor.Current = oldCursor;

                    // The worker disposes of itself once it has finished.
                    var disposableSeneder = sender as BackgroundWorker;
                    if (disposableSeneder != null)
                    {
                        disposableSeneder.Dispose();
                    }
                });
                worker.DoWork += new DoWorkEventHandler((sender, eventArgs) =>
                {
                    eventArgs.Result = items;
                });
                m_listBox.Items.Clear();
                m_listBox.Items.Add(NORRIRA.Windows.Forms.Properties.Resources.StringUpdatingList);
                m_listBox.Enabled = false;
                worker.RunWorkerAsync();
            }
            catch
            {
                // If setup throws before the worker starts, the worker is disposed here and the
                // exception is passed on.
                if (worker != null)
                {
                    worker.Dispose();
                }
                throw;
            }

            #endregion
        }

        private void UpdateCollection()
        {
            #region All-spark generated code

            // Without an editor service, nothing changes. This covers the case where the control
            // was never shown through ShowControl.
            if (m_editorService != null)
            {
                // Every item is cleared first, so at most one item ends up marked Selected.
                foreach (ISelectable selectable in m_items)
                {
                    selectable.Selected = false;
                }

                // An index of -1 means nothing is highlighted. In that case all items are left
                // unselected.
                int selectedIndex = m_listBox.SelectedIndex;
                if (selectedIndex != -1 )
                {
                    ISelectable selectable = m_listBox.Items[selectedIndex] as ISelectable;
                    if (selectable != null)
                    {
                        selectable.Selected = true;
                    }
                }
                // Closing the drop-down lets the DropDownControl call in ShowControl return.
                m_editorService.CloseDropDown();
            }

            #endregion
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Disposes of the designer components container along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            #region All-spark generated code

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);

            #endregion
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            #region Visual Studio Designer generated code

            this.m_listBox = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // m_listBox
            // 
            this.m_listBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.m_listBox.FormattingEnabled = true;
            this.m_listBox.ItemHeight = 16;
            this.m_listBox.Location = new System.Drawing.Point(0, 0);
            this.m_listBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.m_listBox.Name = "m_listBox";
            this.m_listBox.Size = new System.Drawing.Size(199, 180);
            this.m_listBox.TabIndex = 0;
            this.m_listBox.Click += new System.EventHandler(this.OnClick);
            this.m_listBox.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.OnPreviewKeyDown);
            // 
            // SingleSelectControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_listBox);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "SingleSelectControl";
            this.Size = new System.Drawing.Size(200, 175);
            this.ResumeLayout(false);

            #endregion
        }

        /// <summary>
        /// Designer component container. It is disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// List box holding the placeholder text or the ISelectable items.
        /// </summary>
        private ListBox m_listBox;

        #endregion
    }
}
