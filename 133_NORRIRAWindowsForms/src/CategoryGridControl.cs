/*
 * Shows a settings object as a category tree in the left panel of a split container and, in the
 * right panel, an edit control for the selected node. Assigning SelectedObject rebuilds the tree
 * by reflection over browsable properties marked with CategoryGridCategoryAttribute, descends into
 * nested values and enumerable collections, and then reselects the previously selected node by its
 * label. Selecting a node asks the factory for an edit control that matches the node's Tag, swaps
 * it into the right panel and hands it the Tag. Edits reported by the edit control bold the
 * matching node and are raised again as PropertyChanged, while validate, save, reload and reset
 * detach that handler during their rebuild.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using System.Globalization;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using NORRIRA.Windows.Forms.CategoryGridEditControls;
using NORRIRA.Windows.Forms.Properties;
using NORRIRA.Configuration;
using NORRIRA.Domain.ServiceModel;
using System.Linq;

using NORRIRA.Core.Trace;

namespace NORRIRA.Windows.Forms
{
    public partial class CategoryGridControl : UserControl, ISettingsGridControl
    {
        /// <summary>
        /// Positions in m_categoryImages that match the keys set in InitializeComponent: settings
        /// objects, closed and open folders for nodes without a Tag, other tagged objects, and
        /// nodes with validation errors.
        /// </summary>
        private const int ImageIndexObjectProperties = 0;
        private const int ImageIndexFolderClosed = 1;
        private const int ImageIndexFolderOpen = 2;
        private const int ImageIndexObjectEvent = 3;
        private const int ImageIndexValidationError = 4;

        /// <summary>
        /// The public validation, save, reload and reset members all read its Settings, so an
        /// object must have been selected before they are called.
        /// </summary>
        private ISettingsConfigurable<PersistentSettingsBase> m_configurable;
        /// <summary>
        /// GetEditControl may return the instance already shown, which SelectEditControl detects by
        /// reference to skip the swap.
        /// </summary>
        private CategoryGridEditControlFactory m_controlFactory;
        /// <summary>
        /// Stays null until the first node with a non-null Tag is selected.
        /// </summary>
        private CategoryGridEditControl m_editControl;

        #region public Members

        public CategoryGridControl()
        {
            InitializeComponent();
            m_controlFactory = new CategoryGridEditControlFactory();
        }

        /// <summary>
        /// Accepts only ISettingsConfigurable&lt;PersistentSettingsBase&gt;, and any other type
        /// throws ArgumentException. A null value clears the field but leaves the tree and edit
        /// control as they are.
        /// </summary>
        public object SelectedObject
        {
            get { return m_configurable; }
            set
            {
                if (value == null) m_configurable = null;
                else if (value is ISettingsConfigurable<PersistentSettingsBase>)
                    SelectObject(value as ISettingsConfigurable<PersistentSettingsBase>);
                else
                    throw new ArgumentException(Resources.ExceptionSelectObjectType);
            }
        }

        /// <summary>
        /// Both events start with an empty delegate so they can be raised without a null check.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };
        public event EventHandler SelectedObjectsChanged = delegate { };

        /// <summary>
        /// Validates silently, so no error icons or error text are shown.
        /// </summary>
        public bool IsValid
        {
            get { return ValidateObject(false).IsValid; }
        }

        public ValidationResults ValidateObject(bool visible)
        {
            return ValidateObject(visible, string.Empty);
        }

        /// <summary>
        /// A null or empty ruleSet runs the default Validate. When Settings is null the result is
        /// an empty ValidationResults, which counts as valid. With visible set and failures
        /// present, the errors are marked in the tree and passed to the edit control.
        /// </summary>
        public ValidationResults ValidateObject(bool visible, string ruleSet)
        {
            ValidationResults results = new ValidationResults();
            if (m_configurable.Settings != null)
            {
                if (string.IsNullOrEmpty(ruleSet))
                    results = m_configurable.Settings.Validate();
                else
                    results = m_configurable.Settings.Validate(ruleSet);
            }

            if (visible && !results.IsValid)
                ShowValidationResults(results);

            return results;
        }

        /// <summary>
        /// Saves only when validation passes and then rebuilds the tree from the saved settings. On
        /// failure the error icons set by ShowValidationResults remain.
        /// </summary>
        public bool ValidateAndSave()
        {
            // Removing this suspending part might cause cancellation of 
            // editing some properties.
            SuspendPropertyValueChanged();
            // The wait cursor covers validation, saving and the tree rebuild, and the previous
            // cursor is put back afterwards.
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            bool valid = ValidateObject(true).IsValid;
            if (valid)
            {
                if (m_configurable.Settings != null)
                    m_configurable.Settings.Save();
                // Rebuilding creates new nodes, which also clears the bold labels that
                // OnPropertyValueChanged added.
                SelectObject(m_configurable);
            }
            Cursor.Current = current;
            ResumePropertyValueChanged();
            return valid;
        }

        /// <summary>
        /// Discards unsaved edits by reloading stored values, then rebuilds the tree. The handler
        /// is detached so that reselecting nodes during the rebuild is not reported as a user edit.
        /// </summary>
        public void ReloadSettings()
        {
            SuspendPropertyValueChanged();

            m_configurable.Settings.Reload();
            SelectObject(m_configurable);
            
            ResumePropertyValueChanged();
        }

        /// <summary>
        /// Same sequence as ReloadSettings, but it restores defaults through Reset and shows a wait
        /// cursor.
        /// </summary>
        public void ResetSettings()
        {
            SuspendPropertyValueChanged();

            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            m_configurable.Settings.Reset();
            SelectObject(m_configurable);

            ResumePropertyValueChanged();
            Cursor.Current = current;
        }
        #endregion

        #region private Members

        private void SelectObject(ISettingsConfigurable<PersistentSettingsBase> value)
        {
            SuspendLayout();
            // Store current selected node!
            string command = (m_categoryTreeView.SelectedNode != null)? m_categoryTreeView.SelectedNode.Text : string.Empty;

            // The old tree is cleared and the edit control is released from the old object before
            // any new nodes exist.
            m_configurable = value;
            m_categoryTreeView.Nodes.Clear();
            SafeSelectObject(null);
            
            TreeNodeCollection root = null;

            // With Settings present, one root node tagged with the settings object holds all
            // categories. Otherwise the categories go directly at the top level.
            if (m_configurable.Settings != null)
            {
                TreeNode settingsNode = new TreeNode(m_configurable.Settings.ToString())
                {
                    Name = m_configurable.Settings.ToString(),
                    Tag = m_configurable.Settings
                };
                
                root = settingsNode.Nodes;
                m_categoryTreeView.Nodes.Add(settingsNode);
            }
            else
                root = m_categoryTreeView.Nodes;

            BuildSettingsNodes(root, m_configurable.Settings);

            if (m_configurable.Settings != null && m_categoryTreeView.Nodes.Count == 0)
            {
                TreeNode debugNode = new TreeNode(Resources.StringDefaultNodeLabel) 
                { 
                    Tag = m_configurable.Settings 
                };
                m_categoryTreeView.Nodes.Add(debugNode);
            }

            // Nodes.Find searches node Names at every level and the first hit wins. A node named
            // after the old label is reselected; otherwise the first root is selected. Setting
            // SelectedNode raises AfterSelect, so OnSelect loads the matching edit control.
            if (m_categoryTreeView.Nodes.Count > 0)
            {
                TreeNode selectedNode = null;
                if (!string.IsNullOrEmpty(command))
                {
                    TreeNode[] nodes = m_categoryTreeView.Nodes.Find(command, true); 
                    if (nodes.Length > 0)
                        selectedNode = nodes[0];
                }
                m_categoryTreeView.SelectedNode = selectedNode ?? m_categoryTreeView.Nodes[0];
            }
            m_categoryTreeView.ExpandAll();

            this.ResumeLayout();
            
            // Raised after every rebuild, including those done by save, reload and reset.
            SelectedObjectsChanged(this, new EventArgs());
        }

        private static void BuildAdditionNodes(TreeNodeCollection treeNodeCollection, NORRIRA.Domain.ServiceModel.IServiceProvider provider)
        {
            if (provider == null) return;

            foreach (IAddition addition in provider.Additions)
            {
                CategoryGridCategoryAttribute attribute = TypeDescriptor.GetAttributes(addition)[typeof(CategoryGridCategoryAttribute)] as CategoryGridCategoryAttribute;
                if (attribute == null) continue;

                TreeNode node = new TreeNode(attribute.DisplayName) { Name = attribute.DisplayName, Tag = addition };
                SetImageIndex(node);
                treeNodeCollection.Add(node);
            }
        }

        /// <summary>
        /// Adds one node per browsable property that carries CategoryGridCategoryAttribute, tagged
        /// with the property's current value, then recurses into that value. For example, a Network
        /// property whose value has a categorized Proxy property gives Network with Proxy beneath
        /// it.
        /// </summary>
        private void BuildSettingsNodes(TreeNodeCollection root, object settings)
        {
            IEnumerable<PropertyDescriptor> result =
               from property in TypeDescriptor.GetProperties(settings).Cast<PropertyDescriptor>()
               where property.IsBrowsable && property.Attributes[typeof(CategoryGridCategoryAttribute)] != null
               select property;

            foreach (PropertyDescriptor property in result)
            {
                TreeNode branch = new TreeNode(property.DisplayName) { Name = property.DisplayName, Tag = property.GetValue(settings) };
                SetImageIndex(branch);
                root.Add(branch);

                // An enumerable value is turned into a folder node. Each element with the
                // attribute gets its own child node. An element without it gets no node of its
                // own, so its categorized properties are added directly under the folder.
                IEnumerable subSettings = branch.Tag as IEnumerable;

                if (subSettings == null)
                    BuildSettingsNodes(branch.Nodes, branch.Tag);
                else
                {
                    // Clearing the Tag gives the folder its folder icons and makes selecting it
                    // open no edit control.
                    branch.Tag = null;
                    SetImageIndex(branch);
                    foreach (object element in subSettings)
                    {
                        TreeNode leaf = branch;
                        CategoryGridCategoryAttribute attribute = TypeDescriptor.GetAttributes(element)[typeof(CategoryGridCategoryAttribute)] as CategoryGridCategoryAttribute;

                        if (attribute != null)
                        {
                            leaf = new TreeNode(attribute.DisplayName) { Name = attribute.DisplayName, Tag = element };
                            SetImageIndex(leaf);
                            branch.Nodes.Add(leaf);
                        }
                        BuildSettingsNodes(leaf.Nodes, element);
                    }
                }
            }
        }

        /// <summary>
        /// Recursively restores each node's normal icon so that error icons from an earlier
        /// validation do not linger.
        /// </summary>
        private static void ResetTreeView(TreeNodeCollection tc)
        {
            foreach (TreeNode node in tc)
            {
                ResetTreeView(node.Nodes);
                SetImageIndex(node);
            }
        }

        /// <summary>
        /// Settings objects get the properties icon and other tagged objects get the object icon.
        /// Untagged folder nodes use separate closed and open images depending on selection.
        /// </summary>
        private static void SetImageIndex(TreeNode node)
        {
            if (node.Tag is PersistentSettingsBase)
                node.ImageIndex = node.SelectedImageIndex = ImageIndexObjectProperties;
            else if (node.Tag != null)
                node.ImageIndex = node.SelectedImageIndex = ImageIndexObjectEvent;
            else
            {
                node.ImageIndex = ImageIndexFolderClosed;
                node.SelectedImageIndex = ImageIndexFolderOpen;
            }
        }

        /// <summary>
        /// Marks the tree node of each failing object with the error icon and builds one text block
        /// of messages for the edit control.
        /// </summary>
        private void ShowValidationResults(ValidationResults results)
        {
            // 1. First reset treeView
            ResetTreeView(m_categoryTreeView.Nodes);

            // 2. Then show error messages
            StringBuilder sb = new StringBuilder();

            // Each result contributes one formatted line, and results whose Key is not a property
            // of their Target are skipped entirely.
            foreach (ValidationResult result in results)
            {
                string errorMessage = result.Message;
                //With All composite valiator, show body message rather than child message.
                if (result.Validator is OrCompositeValidator)
                {
                    // For an Or composite, the message of the first nested result whose validator
                    // is not a DependencyValidator replaces the composite's own message. If every
                    // nested validator is a DependencyValidator, the composite message is kept.
                    foreach (ValidationResult header in result.NestedValidationResults)
                    {
                        if (!(header.Validator is DependencyValidator)){
                            errorMessage = header.Message;
                            break;
                        }
                    }
                }

                // Get PropertyDescriptor corresponding to error's key (property name).
                PropertyDescriptorCollection propCollection = TypeDescriptor.GetProperties(result.Target);
                // The property is looked up by the result's Key with a case-sensitive name match.
                PropertyDescriptor prop = propCollection.Find(result.Key, false);
                if (prop == null) continue;

                // We are sure to find Property which has error message.
                string categoryName = string.Empty;
                // The node is matched by the Target's type, not by the instance, so two objects of
                // the same type both map to the first such node found.
                TreeNode resultCategoryNode = GetTreeNodeForObject(result.Target, m_categoryTreeView.Nodes);
                if (resultCategoryNode != null)
                {
                    // FullPath joins the labels from the root with the tree's PathSeparator, so
                    // the message names the category's location in the tree.
                    categoryName = resultCategoryNode.FullPath;
                    resultCategoryNode.ImageIndex = resultCategoryNode.SelectedImageIndex = ImageIndexValidationError;
                }
                
                string displayName = prop.DisplayName;
                // Resources.StringValidationResult receives the category path, the property's
                // display name and the message, in that order.
                sb.AppendFormat(CultureInfo.CurrentCulture, Resources.StringValidationResult, categoryName, displayName, errorMessage);
            }

            // Only edit controls that implement ICategoryGridErrorProvider receive the text, and
            // with any other control only the icons show the errors.
            if (m_editControl is ICategoryGridErrorProvider)
            {
                ICategoryGridErrorProvider cger = m_editControl as ICategoryGridErrorProvider;
                cger.UpdateErrorText(sb.ToString());
            }
        }

        private static bool GetCategoryName(StringBuilder sb, object target, TreeNodeCollection tc)
        {
            bool ret = false;
            TreeNode tn = GetTreeNodeForObject(target, tc);
            if (tn != null)
            {
                sb.Append(tn.FullPath);
                ret = true;
            }
            return ret;
        }
        /// <summary>
        /// Checks every node at the current level by Tag type first, then recurses into each child
        /// collection in order and returns the first hit. For example, with Settings above Net and
        /// Log, a target of Log's type finds no match at the top level, then matches Log inside
        /// Settings. A null target never matches.
        /// </summary>
        private static TreeNode GetTreeNodeForObject(object target, TreeNodeCollection tc)
        {
            TreeNode tn = 
                tc.Cast<TreeNode>().Where(
                n => ( n.Tag != null && target != null && n.Tag.GetType() == target.GetType() )
                ).FirstOrDefault();

            if(tn == null){
                foreach (TreeNode node in tc)
                {
                    tn = GetTreeNodeForObject(target, node.Nodes);
                    if(tn != null) break;
                }
            }
            return tn;
        }
        /// <summary>
        /// The control is swapped before it receives the object. For a folder node,
        /// SelectEditControl keeps the current control and SafeSelectObject(null) empties it.
        /// </summary>
        private void OnSelect(object sender, TreeViewEventArgs e)
        {
            SelectEditControl(e.Node.Tag);
            SafeSelectObject(e.Node.Tag);
        }

        /// <summary>
        /// Does nothing before the first edit control has been created.
        /// </summary>
        private void SafeSelectObject(object p)
        {
            if (m_editControl == null) return;
            m_editControl.SelectedObject = p;
        }

        /// <summary>
        /// Ignores null so folder nodes leave the current control in place. When the factory
        /// returns a different control, the old one is removed and unsubscribed, and the new one is
        /// docked into Panel2 and subscribed.
        /// </summary>
        private void SelectEditControl(object p)
        {
            if (p == null) return;

            m_splitContainer.Panel2.SuspendLayout();
            CategoryGridEditControl oldEditControl = m_editControl;
            m_editControl = m_controlFactory.GetEditControl(p, true);

            // When the same instance is reused, it keeps its place and its subscription, and only
            // the layout suspension is undone.
            if (m_editControl == oldEditControl) 
            {
                m_splitContainer.Panel2.ResumeLayout();
                return;
            }

            if (oldEditControl != null)
            {
                m_splitContainer.Panel2.Controls.Remove(oldEditControl);
                oldEditControl.PropertyChanged -= OnPropertyValueChanged;
            }
            if (m_editControl != null)
            {
                m_splitContainer.Panel2.Controls.Add(m_editControl);
                m_editControl.Name = "EditControl";

                m_editControl.Dock = DockStyle.Fill;
                m_editControl.Location = new System.Drawing.Point(0, 0);
                m_editControl.Width = m_splitContainer.Panel2.Width;
                m_editControl.Height = m_splitContainer.Panel2.Height;
                m_editControl.TabIndex = 1;
                m_editControl.PropertyChanged += OnPropertyValueChanged;
                m_editControl.Show();
            }
            m_splitContainer.Panel2.ResumeLayout();
        }

        /// <summary>
        /// Paired with ResumePropertyValueChanged around rebuilds. Between the two calls, changes
        /// are neither shown in bold nor forwarded.
        /// </summary>
        private void SuspendPropertyValueChanged()
        {
            if (m_editControl != null)
                m_editControl.PropertyChanged -= OnPropertyValueChanged;
        }

        private void ResumePropertyValueChanged()
        {
            if(m_editControl != null)
                m_editControl.PropertyChanged += OnPropertyValueChanged;
        }

        /// <summary>
        /// Finds the node for the edited object by type and makes its label bold to show an unsaved
        /// change, then forwards the property name.
        /// </summary>
        private void OnPropertyValueChanged(object sender, PropertyChangedEventArgs arg)
        {
            TreeNode tn = GetTreeNodeForObject(m_editControl.SelectedObject, m_categoryTreeView.Nodes);

            if (tn != null)
            {
                m_categoryTreeView.SuspendLayout();
                try
                {
                    // Fonts are only changed once the control has been created.
                    if (this.Created)
                    {
                        // A null NodeFont means the node inherits the tree's font, so the bold
                        // font is derived from that font.
                        if (tn.NodeFont == null)
                            tn.NodeFont = m_categoryTreeView.Font;
                        tn.NodeFont = new System.Drawing.Font(tn.NodeFont, System.Drawing.FontStyle.Bold);
                        // This is to update treeNode Size.
                        tn.Text = tn.Text;
                    }
                }
                catch (System.InvalidOperationException exc)
                {
                    //Catching the error.
                    NORRIRA.Core.Trace.TraceEventType traceEventType = (NORRIRA.Core.Trace.TraceEventType)EventLogEntryType.Information;
                    // A failure while changing the font is logged with the exception text at
                    // information level and otherwise ignored.
                    Tracer.Write(TraceCategory.Framework, traceEventType, "라벨의 폰트 변경중 문제 발생. 오류: {0}", new object[] { exc.ToString() });
                }
                finally
                {
                    // Layout is resumed even when the font change throws.
                    m_categoryTreeView.ResumeLayout();
                }
            }
            // Forwarded whether or not a matching node was found.
            PropertyChanged(this, new PropertyChangedEventArgs(arg.PropertyName));
        }
        #endregion

        #region class Members
        #endregion
    }
}
