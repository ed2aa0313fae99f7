/*
 * Edits a collection of ISelectable items in a modal WinForms dialog with two lists, one for items
 * left out and one for chosen items in the order the user sets. Edit sorts the incoming items into
 * the two lists by their Selected flag and shows the form through the editor service taken from
 * the provider. On OK it rewrites the caller's collection in place: chosen items first in their
 * on-screen order with Selected set true, then the rest with Selected false. Each button handler
 * moves items between the lists or shifts them inside the chosen list, bracketed by BeginUpdate
 * and EndUpdate so both lists redraw once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using NORRIRA.Configuration;
using NORRIRA.Windows.Forms.Properties;

namespace NORRIRA.Windows.Forms
{
    public class SortedSelectForm : Form, ISelectableCollectionEditor
    {
        #region ISelectableCollectionEditor Members

        /// <summary>
        /// Returns the same collection instance it was given. With no editor service, a null value
        /// or a dialog result other than OK, the items and their Selected flags are left untouched.
        /// </summary>
        public ICollection<ISelectable> Edit(IServiceProvider provider, ICollection<ISelectable> value)
        {
            if (provider == null)
            {
                throw new ArgumentNullException("provider");
            }

            var edSvc = provider.GetService(typeof(IWindowsFormsEditorService))
                        as IWindowsFormsEditorService;

            if (edSvc == null     ||
                value == null)
            {
                return value;
            }

            BeginUpdate();

            // The cancel path below returns without emptying the lists, so on a reused form they
            // may still hold items from an earlier call.
            Clear();

            foreach (var item in value)
            {
                if (item.Selected)
                {
                    m_listBoxSelected.Items.Add(item);
                }
                else
                {
                    m_listBoxAvailable.Items.Add(item);
                }
            }

            EndUpdate();

            if (edSvc.ShowDialog(this) != DialogResult.OK)
            {
                return value;
            }

            // The collection is refilled in list order. For example, A (selected), B, C
            // (selected), with C moved above A, comes back as C, A, B with flags true, true,
            // false.
            value.Clear();

            foreach (ISelectable item in m_listBoxSelected.Items)
            {
                item.Selected = true;
                value.Add(item);
            }

            foreach (ISelectable item in m_listBoxAvailable.Items)
            {
                item.Selected = false;
                value.Add(item);
            }

            // Empties the lists so the form no longer holds the caller's items after a successful
            // edit.
            Clear();

            return value;
        }

        #endregion ISelectableCollectionEditor Members

        #region Constructor

        public SortedSelectForm()
        {
            InitializeComponent();

            SetToolTips();
        }

        #endregion Constructor

        #region Events

        /// <summary>
        /// Moves each highlighted item one place up; an item already at index 0 stays where it is.
        /// </summary>
        private void m_buttonUp_Click(object sender, EventArgs e)
        {
            BeginUpdate();

            // Copies the selection first, because RemoveAt and Insert change SelectedItems and
            // would break a loop over it.
            var itemsToMove = new List<object>();

            foreach (var item in m_listBoxSelected.SelectedItems)
            {
                itemsToMove.Add(item);
            }

            foreach (var item in itemsToMove)
            {
                var oldIndex = m_listBoxSelected.Items.IndexOf(item);
                var newIndex = oldIndex - 1;

                if (newIndex > -1)
                {
                    m_listBoxSelected.Items.RemoveAt(oldIndex);
                    m_listBoxSelected.Items.Insert(newIndex, item);
                    // Removing the item drops its highlight, so it is reselected at its new
                    // position.
                    m_listBoxSelected.SelectedItem = item;
                }
            }

            EndUpdate();
        }

        private void m_buttonDown_Click(object sender, EventArgs e)
        {
            BeginUpdate();

            var itemsToMove = new List<object>();

            foreach (var item in m_listBoxSelected.SelectedItems)
            {
                itemsToMove.Add(item);
            }

            foreach (var item in itemsToMove)
            {
                var oldIndex = m_listBoxSelected.Items.IndexOf(item);
                var newIndex = oldIndex + 1;

                // With 5 items, the item at index 4 gets newIndex 5, which fails this test, so the
                // last item stays put.
                if (newIndex < m_listBoxSelected.Items.Count)
                {
                    m_listBoxSelected.Items.RemoveAt(oldIndex);
                    m_listBoxSelected.Items.Insert(newIndex, item);
                    m_listBoxSelected.SelectedItem = item;
                }
            }

            EndUpdate();
        }

        private void m_buttonAddSelected_Click(object sender, EventArgs e)
        {
            BeginUpdate();

            // Remembers where the selection was, so a nearby row can be highlighted once the moved
            // items leave this list.
            var index = m_listBoxAvailable.SelectedIndex;

            m_listBoxSelected.SelectedItem = null;

            // Always takes element 0 because AddToSelected removes that item from the available
            // list, which shrinks SelectedItems on every pass until it is empty.
            while (m_listBoxAvailable.SelectedItems.Count > 0)
            {
                AddToSelected(m_listBoxAvailable.SelectedItems[0]);
            }

            // The remembered index may now be past the end or -1, so SelectIndex clamps it.
            SelectIndex(m_listBoxAvailable, index);

            EndUpdate();
        }

        private void m_buttonRemoveSelected_Click(object sender, EventArgs e)
        {
            BeginUpdate();

            var index = m_listBoxSelected.SelectedIndex;

            m_listBoxAvailable.SelectedItem = null;

            while (m_listBoxSelected.SelectedItems.Count > 0)
            {
                RemoveFromSelected(m_listBoxSelected.SelectedItems[0]);
            }

            SelectIndex(m_listBoxSelected, index);

            EndUpdate();
        }

        private void m_buttonAddAll_Click(object sender, EventArgs e)
        {
            BeginUpdate();

            m_listBoxSelected.SelectedItem = null;

            // Drains the available list from the front until no items remain.
            while (m_listBoxAvailable.Items.Count > 0)
            {
                AddToSelected(m_listBoxAvailable.Items[0]);
            }

            EndUpdate();
        }

        private void m_buttonRemoveAll_Click(object sender, EventArgs e)
        {
            BeginUpdate();

            m_listBoxAvailable.SelectedItem = null;

            while (m_listBoxSelected.Items.Count > 0)
            {
                RemoveFromSelected(m_listBoxSelected.Items[0]);
            }

            EndUpdate();
        }

        #endregion Events

        #region Helper Methods

        /// <summary>
        /// Appends to the end of the chosen list, so the output order follows the order in which
        /// items are added.
        /// </summary>
        private void AddToSelected(object item)
        {
            m_listBoxAvailable.Items.Remove(item);
            m_listBoxSelected.Items.Add(item);
            m_listBoxSelected.SelectedItem = item;
        }

        private void RemoveFromSelected(object item)
        {
            m_listBoxSelected.Items.Remove(item);
            // Returned items go to the end of the available list rather than back to their earlier
            // position.
            m_listBoxAvailable.Items.Add(item);
            m_listBoxAvailable.SelectedItem = item;
        }

        /// <summary>
        /// Clamps index into the list's range and highlights that row, and does nothing on an empty
        /// list. For example, index 4 on 3 items becomes 2, and -1 becomes 0.
        /// </summary>
        private static void SelectIndex(ListBox listBox, int index)
        {
            if (listBox.Items.Count > 0)
            {
                if (index < 0)
                {
                    var minIndex = 0;
                    index = minIndex;
                }
                else
                {
                    if (index > listBox.Items.Count - 1)
                    {
                        var maxIndex = listBox.Items.Count - 1;
                        index = maxIndex;
                    }
                }

                listBox.SelectedIndex = index;
            }
        }

        /// <summary>
        /// Every handler pairs this with EndUpdate, so both lists suspend and resume drawing
        /// together.
        /// </summary>
        private void BeginUpdate()
        {
            m_listBoxAvailable.BeginUpdate();
            m_listBoxSelected.BeginUpdate();
        }

        private void EndUpdate()
        {
            m_listBoxAvailable.EndUpdate();
            m_listBoxSelected.EndUpdate();
        }

        private void Clear()
        {
            m_listBoxAvailable.Items.Clear();
            m_listBoxSelected.Items.Clear();
        }

        /// <summary>
        /// Uses one ToolTip per button, with the text taken from the resource strings.
        /// </summary>
        private void SetToolTips()
        {
            new ToolTip().SetToolTip(m_buttonAddSelected, Resources.StringAddSelected);
            new ToolTip().SetToolTip(m_buttonAddAll, Resources.StringAddAll);
            new ToolTip().SetToolTip(m_buttonRemoveSelected, Resources.StringRemoveSelected);
            new ToolTip().SetToolTip(m_buttonUp, Resources.StringMoveUp);
            new ToolTip().SetToolTip(m_buttonRemoveAll, Resources.StringRemoveAll);
            new ToolTip().SetToolTip(m_buttonDown, Resources.StringMoveDown);
        }

        #endregion Helper Methods

        #region Windows Form Designer Generated Code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            // Only releases the components container on an explicit Dispose call, not during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(SortedSelectForm));
            this.m_listBoxAvailable = new System.Windows.Forms.ListBox();
            this.m_listBoxSelected = new System.Windows.Forms.ListBox();
            this.m_buttonUp = new System.Windows.Forms.Button();
            this.m_buttonDown = new System.Windows.Forms.Button();
            this.m_buttonAddAll = new System.Windows.Forms.Button();
            this.m_buttonAddSelected = new System.Windows.Forms.Button();
            this.m_buttonRemoveSelected = new System.Windows.Forms.Button();
            this.m_buttonRemoveAll = new System.Windows.Forms.Button();
            this.m_buttonOK = new System.Windows.Forms.Button();
            this.m_buttonCancel = new System.Windows.Forms.Button();
            this.m_labelAvailable = new System.Windows.Forms.Label();
            this.m_labelSelected = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_listBoxAvailable
            // 
            this.m_listBoxAvailable.FormattingEnabled = true;
            resources.ApplyResources(this.m_listBoxAvailable, "m_listBoxAvailable");
            this.m_listBoxAvailable.Name = "m_listBoxAvailable";
            this.m_listBoxAvailable.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            // 
            // m_listBoxSelected
            // 
            this.m_listBoxSelected.FormattingEnabled = true;
            resources.ApplyResources(this.m_listBoxSelected, "m_listBoxSelected");
            this.m_listBoxSelected.Name = "m_listBoxSelected";
            this.m_listBoxSelected.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            // 
            // m_buttonUp
            // 
            this.m_buttonUp.Image = global::NORRIRA.Windows.Forms.Properties.Resources.ImageMoveUp;
            resources.ApplyResources(this.m_buttonUp, "m_buttonUp");
            this.m_buttonUp.Name = "m_buttonUp";
            this.m_buttonUp.UseVisualStyleBackColor = true;
            this.m_buttonUp.Click += new System.EventHandler(this.m_buttonUp_Click);
            // 
            // m_buttonDown
            // 
            this.m_buttonDown.Image = global::NORRIRA.Windows.Forms.Properties.Resources.ImageMoveDown;
            resources.ApplyResources(this.m_buttonDown, "m_buttonDown");
            this.m_buttonDown.Name = "m_buttonDown";
            this.m_buttonDown.UseVisualStyleBackColor = true;
            this.m_buttonDown.Click += new System.EventHandler(this.m_buttonDown_Click);
            // 
            // m_buttonAddAll
            // 
            this.m_buttonAddAll.Image = global::NORRIRA.Windows.Forms.Properties.Resources.ImageMoveAllRight;
            resources.ApplyResources(this.m_buttonAddAll, "m_buttonAddAll");
            this.m_buttonAddAll.Name = "m_buttonAddAll";
            this.m_buttonAddAll.UseVisualStyleBackColor = true;
            this.m_buttonAddAll.Click += new System.EventHandler(this.m_buttonAddAll_Click);
            // 
            // m_buttonAddSelected
            // 
            this.m_buttonAddSelected.Image = global::NORRIRA.Windows.Forms.Properties.Resources.ImageMoveRight;
            resources.ApplyResources(this.m_buttonAddSelected, "m_buttonAddSelected");
            this.m_buttonAddSelected.Name = "m_buttonAddSelected";
            this.m_buttonAddSelected.UseVisualStyleBackColor = true;
            this.m_buttonAddSelected.Click += new System.EventHandler(this.m_buttonAddSelected_Click);
            // 
            // m_buttonRemoveSelected
            // 
            this.m_buttonRemoveSelected.Image = global::NORRIRA.Windows.Forms.Properties.Resources.ImageMoveLeft;
            resources.ApplyResources(this.m_buttonRemoveSelected, "m_buttonRemoveSelected");
            this.m_buttonRemoveSelected.Name = "m_buttonRemoveSelected";
            this.m_buttonRemoveSelected.UseVisualStyleBackColor = true;
            this.m_buttonRemoveSelected.Click += new System.EventHandler(this.m_buttonRemoveSelected_Click);
            // 
            // m_buttonRemoveAll
            // 
            this.m_buttonRemoveAll.Image = global::NORRIRA.Windows.Forms.Properties.Resources.ImageMoveAllLeft;
            resources.ApplyResources(this.m_buttonRemoveAll, "m_buttonRemoveAll");
            this.m_buttonRemoveAll.Name = "m_buttonRemoveAll";
            this.m_buttonRemoveAll.UseVisualStyleBackColor = true;
            this.m_buttonRemoveAll.Click += new System.EventHandler(this.m_buttonRemoveAll_Click);
            // 
            // m_buttonOK
            // 
            this.m_buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.m_buttonOK, "m_buttonOK");
            this.m_buttonOK.Name = "m_buttonOK";
            this.m_buttonOK.UseVisualStyleBackColor = true;
            // 
            // m_buttonCancel
            // 
            this.m_buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.m_buttonCancel, "m_buttonCancel");
            this.m_buttonCancel.Name = "m_buttonCancel";
            this.m_buttonCancel.UseVisualStyleBackColor = true;
            // 
            // m_labelAvailable
            // 
            resources.ApplyResources(this.m_labelAvailable, "m_labelAvailable");
            this.m_labelAvailable.Name = "m_labelAvailable";
            // 
            // m_labelSelected
            // 
            resources.ApplyResources(this.m_labelSelected, "m_labelSelected");
            this.m_labelSelected.Name = "m_labelSelected";
            // 
            // SortedSelectForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_labelSelected);
            this.Controls.Add(this.m_labelAvailable);
            this.Controls.Add(this.m_buttonCancel);
            this.Controls.Add(this.m_buttonOK);
            this.Controls.Add(this.m_buttonRemoveAll);
            this.Controls.Add(this.m_buttonRemoveSelected);
            this.Controls.Add(this.m_buttonAddSelected);
            this.Controls.Add(this.m_buttonAddAll);
            this.Controls.Add(this.m_buttonDown);
            this.Controls.Add(this.m_buttonUp);
            this.Controls.Add(this.m_listBoxSelected);
            this.Controls.Add(this.m_listBoxAvailable);
            this.Name = "SortedSelectForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Fields

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Items the user has not chosen; their Selected flag is set false on OK.
        /// </summary>
        private System.Windows.Forms.ListBox m_listBoxAvailable;
        /// <summary>
        /// Chosen items, whose top-to-bottom order becomes their order in the returned collection.
        /// </summary>
        private System.Windows.Forms.ListBox m_listBoxSelected;
        private System.Windows.Forms.Button m_buttonUp;
        private System.Windows.Forms.Button m_buttonDown;
        private System.Windows.Forms.Button m_buttonAddAll;
        private System.Windows.Forms.Button m_buttonAddSelected;
        private System.Windows.Forms.Button m_buttonRemoveSelected;
        private System.Windows.Forms.Button m_buttonRemoveAll;
        /// <summary>
        /// Its DialogResult is set to OK in InitializeComponent, so clicking it closes the dialog
        /// with the result Edit checks before writing back.
        /// </summary>
        private System.Windows.Forms.Button m_buttonOK;
        private System.Windows.Forms.Button m_buttonCancel;
        private System.Windows.Forms.Label m_labelAvailable;
        private System.Windows.Forms.Label m_labelSelected;

        #endregion Fields
    }
}
