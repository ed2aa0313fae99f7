using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NORRIRA.Equipment.DeviceManager.DeviceDetection;
using NORRIRA.Equipment.DeviceManager.UEDescription;

namespace ManualUEConfig
{
    /// <summary>
    /// Allows user to pick a device from the device tree.
    /// </summary>
    public class DevicePicker : Form
    {
        // Members
        private Product m_product;


        #region Constructor and Destructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="product">The new product to fill.</param>
        public DevicePicker(Product product)
        {
            // The product is stored before the tree is built because OnOkClick fills this same
            // instance; the device tree is enumerated in the constructor, so the dialog opens
            // already populated.
            m_product = product;
            InitializeComponent();
            PopulateTreeView();
        }

        #endregion


        #region Public Methods

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion


        #region Private Methods

        /// <summary>
        /// Populates the tree view with all the nodes in the device tree.
        /// </summary>
        private void PopulateTreeView()
        {
            Cursor = Cursors.WaitCursor;
            // Cleared first so that Refresh rebuilds the tree rather than appending a second copy.
            m_deviceTreeView.Nodes.Clear();
            List<DeviceNode> deviceTree = DeviceEnumerator.GetDeviceTree(new List<string>());
            // Candidate roots are visible USB devices whose parent is also USB, whose description
            // has no "Hub", and which have at least one child.
            IEnumerable<DeviceNode> roots = deviceTree.Where(dev => dev.DeviceClass == "USB"
                                                                     && dev.Parent.DeviceClass == "USB"
                                                                     && dev.IsVisible
                                                                     && !dev.DeviceDescription.Contains("Hub")
                                                                     && dev.Children.Count > 0);
            // Drops any candidate whose parent is also a candidate, so a nested device shows up
            // only under its topmost candidate instead of twice.
            IEnumerable<DeviceNode> realRoots = roots.Where(dev => !roots.Contains(dev.Parent));

            foreach (DeviceNode root in realRoots)
            {
                AddNode(m_deviceTreeView.Nodes, root);
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Adds a device node into the device tree.
        /// </summary>
        /// <param name="treeNodeCollection">The collection to add the node to.</param>
        /// <param name="dev">The device node to add.</param>
        private void AddNode(TreeNodeCollection treeNodeCollection, DeviceNode dev)
        {
            // Invisible devices get no tree node, but their children are lifted into the same
            // collection so hidden intermediate levels don't cut off the hierarchy.
            if (dev.IsVisible)
            {
                TreeNode treeNode = new TreeNode(dev.DeviceDescription);
                treeNode.Tag = dev;
                foreach (DeviceNode child in dev.Children)
                {
                    AddNode(treeNode.Nodes, child);
                }
                // Leaves are greyed to match OnSelect, which never leaves a leaf selected.
                if ((treeNode.Nodes.Count == 0))
                {
                    treeNode.ForeColor = Color.DarkGray;
                }
                treeNodeCollection.Add(treeNode);
            }
            else
            {
                foreach (DeviceNode child in dev.Children)
                {
                    AddNode(treeNodeCollection, child);
                }
            }
        }

        /// <summary>
        /// Populates the user product from the given VID, PID, and format strings.
        /// <para>This function assumes that the node hierarchy is</para>
        /// <code>
        /// Root
        /// *----------------------&gt; node
        /// *----------------&gt; child
        /// *--------&gt; grandChild
        /// </code>
        /// </summary>
        /// <param name="product">The product to fill from the selected node.</param>
        /// <param name="node">The node itself.</param>
        private static void PopulateProduct(Product product, DeviceNode node)
        {
            string vid;
            string pid;
            string format;
            ExtractVidPid(node, out vid, out pid, out format);
            
            product.VendorName = node.DeviceDescription;
            product.VendorId = vid;
            product.Name = node.DeviceDescription;
            product.ProductId = pid;
            product.Family = string.Empty;
            
            // Only a PCI match yields a format string; a USB match leaves the product's existing
            // FormatString untouched.
            if (!string.IsNullOrEmpty(format))
            {
                product.FormatString = format;
            }

            // Only two levels below the selected node are read; great-grandchildren are ignored.
            // All children come first, then all grandchildren.
            IEnumerable<DeviceNode> grandChildren = node.Children.SelectMany(child => child.Children, (child, grandChild) => grandChild);
            foreach (DeviceNode dev in node.Children.Concat(grandChildren))
            {
                // Invisible children are skipped, but their own children still arrive through the
                // grandchildren list above.
                if (dev.IsVisible)
                {
                    Device newDevice = new Device();
                    newDevice.SetupClass = dev.DeviceClass;
                    newDevice.Description = dev.DeviceDescription;
                    newDevice.ChannelCategory = string.Empty;
                    // Devices are appended; the list is not cleared here.
                    product.Devices.Add(newDevice);
                }
            }
        }

        /// <summary>
        /// Extracts the VID and PID numbers for the device.
        /// </summary>
        /// <param name="node">The node to extract the VID and PID strings from.</param>
        /// <param name="vid">Will be filled with the VID string.</param>
        /// <param name="pid">Will be filled with the PID string.</param>
        /// <param name="format">Will be filled with the format string.</param>
        private static void ExtractVidPid(DeviceNode node, out string vid, out string pid, out string format)
        {
            vid = string.Empty;
            pid = string.Empty;
            format = string.Empty;

            // USB identifiers are tried first and PCI is the fallback; if neither matches, all
            // three outputs stay empty.
            Match match = m_regex1.Match(node.DeviceId);
            if (match.Success == true)
            {
                // For a DeviceId such as USB\VID_0ABC&PID_1234&MI_00 this gives vid "0ABC" and pid
                // "1234"; each group stops at the next '&' or '\'.
                vid = match.Result("${vid}");
                pid = match.Result("${pid}");
                format = string.Empty;
            }
            else
            {
                // PCI identifiers use VEN_ and DEV_ in place of VID_ and PID_.
                match = m_regex2.Match(node.DeviceId);
                if (match.Success == true)
                {
                    vid = match.Result("${vid}");
                    pid = match.Result("${pid}");
                    format = @"PCI\VEN_{0}&amp;DEV_{1}";
                }
            }
        }


        /// <summary>
        /// Refreshes the- device tree, repopulating it.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRefreshToolStripMenuItemClick(object sender, EventArgs e)
        {
            PopulateTreeView();
        }

        /// <summary>
        /// Completes the process of selecting the device to use for
        /// detection.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnOkClick(object sender, EventArgs e)
        {
            // With no selection or a non-device Tag, the product is left unchanged. This handler
            // is called from OnFormClosing only after the selection has been validated.
            if (m_deviceTreeView.SelectedNode != null)
            {
                DeviceNode node = m_deviceTreeView.SelectedNode.Tag as DeviceNode;
                if (node != null)
                {
                    PopulateProduct(m_product, node);
                }
            }
        }

        /// <summary>
        /// Blocks a user from selecting a node in the lowest branch.
        /// They should select the parent node, since this will allow
        /// the detection algorithm to work more effectively.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelect(object sender, TreeViewEventArgs e)
        {
            // A node with no children counts as a leaf, and selection moves up to its parent. That
            // reselection raises this event again, but the parent has a child, so it stops there.
            // A top-level leaf has no parent, and its selection is cleared.
            if (e.Node.FirstNode == null)
            {
                m_deviceTreeView.SelectedNode = e.Node.Parent;
            }
        }

        /// <summary>
        /// Determines whether the form is valid or not. The form will be
        /// valid if there exists a valid node selection. However, the user
        /// is given a chance to override invalid choices here.
        /// </summary>
        /// <returns>True if we wish to proceed; false otherwise.</returns>
        private bool IsValid()
        {
            bool ret = true;

            m_errorProvider.SetError(m_okButton, string.Empty);
            if (m_deviceTreeView.SelectedNode == null)
            {
                ret = false;
                m_errorProvider.SetError(m_deviceTreeView, "You must select a device node");
            }
            else
            {
                // Make sure we selected the "root node". We allow the user to continue
                // anyway. The reason we do not wish to make this an error is because
                // on some devices, we may have multiple CDC Control devices, and
                // the hierarchy may become disconnected.
                TreeNode parent = m_deviceTreeView.SelectedNode.Parent;
                // A top-level selection passes without a prompt. Any deeper selection asks the
                // user, and only Yes lets the dialog close.
                if (parent != null)
                {
                    DeviceNode node = parent.Tag as DeviceNode;
                    if (node != null && node.IsVisible == true) 
                    {
                        StringBuilder sb = new StringBuilder("Are you sure you have selected the root node for the device?");
                        sb.Append("\n");
                        sb.Append("This node is part of the device ");
                        sb.Append(node.DeviceDescription);
                        sb.Append(".\n");
                        sb.Append("Continue?");

                        ret = MessageBox.Show(sb.ToString(), 
                                              "Verify selection",
                                              MessageBoxButtons.YesNo,
                                              MessageBoxIcon.Question) == DialogResult.Yes;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Verifies that the form is in a valid state. If the form cannot be closed
        /// because they have a an error, the reason is indicated using the error
        /// provider.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // Validation runs only when closing through OK, whose button sets DialogResult.OK;
            // Cancel or closing the window skips it.
            if (DialogResult == DialogResult.OK)
            {
                if (!IsValid())
                {
                    // Cancelling the close keeps the dialog open so the user can pick another
                    // node.
                    e.Cancel = true;
                }
                else
                {
                    OnOkClick(sender, EventArgs.Empty);
                }
            }            
        }

        
        #endregion


        #region Boilerplate

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button m_cancel;
        private System.Windows.Forms.Button m_okButton;
        private System.Windows.Forms.TreeView m_deviceTreeView;
        private System.Windows.Forms.ContextMenuStrip m_treeviewContextMenu;
        private System.Windows.Forms.ToolStripMenuItem m_refreshToolStripMenuItem;
        private ToolTip m_toolTip;
        private ErrorProvider m_errorProvider;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_cancel = new System.Windows.Forms.Button();
            this.m_okButton = new System.Windows.Forms.Button();
            this.m_deviceTreeView = new System.Windows.Forms.TreeView();
            this.m_treeviewContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.m_refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.m_errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.m_treeviewContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // m_cancel
            // 
            this.m_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_cancel.Location = new System.Drawing.Point(611, 257);
            this.m_cancel.Name = "m_cancel";
            this.m_cancel.Size = new System.Drawing.Size(75, 23);
            this.m_cancel.TabIndex = 19;
            this.m_cancel.Text = "Cancel";
            this.m_cancel.UseVisualStyleBackColor = true;
            // 
            // m_okButton
            // 
            this.m_okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.m_okButton.Location = new System.Drawing.Point(530, 257);
            this.m_okButton.Name = "m_okButton";
            this.m_okButton.Size = new System.Drawing.Size(75, 23);
            this.m_okButton.TabIndex = 18;
            this.m_okButton.Text = "OK";
            this.m_okButton.UseVisualStyleBackColor = true;
            // 
            // m_deviceTreeView
            // 
            this.m_deviceTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_deviceTreeView.ContextMenuStrip = this.m_treeviewContextMenu;
            this.m_deviceTreeView.Location = new System.Drawing.Point(12, 12);
            this.m_deviceTreeView.Name = "m_deviceTreeView";
            this.m_deviceTreeView.Size = new System.Drawing.Size(667, 236);
            this.m_deviceTreeView.TabIndex = 20;
            this.m_toolTip.SetToolTip(this.m_deviceTreeView, "Select the device to add for detection");
            this.m_deviceTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.OnSelect);
            // 
            // m_treeviewContextMenu
            // 
            this.m_treeviewContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_refreshToolStripMenuItem});
            this.m_treeviewContextMenu.Name = "m_treeviewContextMenu";
            this.m_treeviewContextMenu.Size = new System.Drawing.Size(123, 26);
            // 
            // m_refreshToolStripMenuItem
            // 
            this.m_refreshToolStripMenuItem.Name = "m_refreshToolStripMenuItem";
            this.m_refreshToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.m_refreshToolStripMenuItem.Text = "Refresh...";
            this.m_refreshToolStripMenuItem.Click += new System.EventHandler(this.OnRefreshToolStripMenuItemClick);
            // 
            // m_errorProvider
            // 
            this.m_errorProvider.ContainerControl = this;
            // 
            // DevicePicker
            // 
            this.AcceptButton = this.m_okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_cancel;
            this.ClientSize = new System.Drawing.Size(698, 292);
            this.Controls.Add(this.m_deviceTreeView);
            this.Controls.Add(this.m_cancel);
            this.Controls.Add(this.m_okButton);
            this.Name = "DevicePicker";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select your device...";
            this.m_toolTip.SetToolTip(this, "Select the device to add for detection");
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.m_treeviewContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        #region Static Members

        /// <summary>
        /// Shared by all instances. IgnoreCase lets lower-case prefixes such as vid_ match too.
        /// </summary>
        private static Regex m_regex1 = new Regex("VID_(?<vid>[\\w\\d]+)&PID_(?<pid>[\\w\\d]+)", RegexOptions.Compiled | RegexOptions.CultureInvariant | RegexOptions.IgnoreCase);
        private static Regex m_regex2 = new Regex("VEN_(?<vid>[\\w\\d]+)&DEV_(?<pid>[\\w\\d]+)", RegexOptions.Compiled | RegexOptions.CultureInvariant | RegexOptions.IgnoreCase);

        #endregion
    }
}
