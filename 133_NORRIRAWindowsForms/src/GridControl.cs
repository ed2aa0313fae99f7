/*
 * Hosts an InternalGridControl under a combo box and New, Copy, Edit and Remove buttons, so an
 * object's settings can be edited as one of several named sets. Setting SelectedObject picks a
 * selection handler from the object's type, and ChangeSelectionHandler either fills and shows the
 * set bar through EnableSettingsSet or hides it and shows the object directly. Choosing, creating,
 * copying, renaming and removing a set each update the handler (SelectedItem, Sets, CreateSet,
 * RenameSet, RemoveSet) and then put the handler's EditObject into the grid. The combo box holds
 * SetDescriptor items, and the placeholder in dud stands in when there are no sets. The editLabel
 * flag tracks rename mode: entering it makes the combo box editable, and leaving the box or
 * pressing Return or Escape commits the typed label.
 */
namespace NORRIRA.Windows.Forms
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Security;
    using System.Security.Permissions;
    using System.Windows.Forms;

    using Microsoft.Practices.EnterpriseLibrary.Validation;

    using NORRIRA.Configuration;
    using NORRIRA.Core.Trace;

    using SelectionHandlers;

    using UserControl = System.Windows.Forms.UserControl;

    /// <summary>
    /// This control wraps the default <see cref="PropertyGrid"/> and gives it a few more features.<para/>
    /// Added features include multiple profiles and disallowing of modal edits for bool fields.
    /// </summary>
    public class GridControl : UserControl, ISettingsGridControl
    {
        /// <summary>
        /// Created over null so the field holds a handler before any object is assigned.
        /// </summary>
        private SelectionHandlers.ISelectionHandler selectionHandler = ObjectSelectionHandler.CreateSelector(null);
        /// <summary>
        /// Text typed while a rename is active; OnTextUpdate copies it from the combo box and
        /// OnFocusLeave commits it.
        /// </summary>
        private string label = string.Empty;
        /// <summary>
        /// True while the combo box is in rename mode; OnFocusLeave does nothing unless it is set.
        /// </summary>
        private bool editLabel;
        /// <summary>
        /// Placeholder entry used when the handler has no sets; its Guid.Empty identity is what
        /// OnSetSelectionChangeCommitted compares against to keep Edit, Copy and Remove disabled
        /// while it is selected.
        /// </summary>
        private readonly SetDescriptor dud = new SetDescriptor(Guid.Empty, Properties.Resources.StringNewSet);

        #region Designer variables

        private IContainer components;
        private Panel controlPanel;
        private Button editLabelButton;
        private Button removeSetButton;
        private ComboBox settingSets;
        private InternalGridControl propertyGrid;
        private Button newButton;
        private Button copyButton;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="GridControl"/> class.
        /// </summary>
        public GridControl()
        {
            // DisableSettingsSet uses the designer controls, so it must run after
            // InitializeComponent; the control starts with the set bar hidden and the grid moved
            // to the top.
            this.InitializeComponent();
            this.DisableSettingsSet();
        }

        #region Events

        /// <summary>
        /// Occurs when an edit property value has changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Handlers are stored on the inner grid rather than on this control.
            add { this.propertyGrid.PropertyChanged += value; }
            remove { this.propertyGrid.PropertyChanged -= value; }
        }

        /// <summary>
        /// Occurs when the selected object has changed.
        /// </summary>
        public event EventHandler SelectedObjectsChanged
        {
            add { this.propertyGrid.SelectedObjectsChanged += value; }
            remove { this.propertyGrid.SelectedObjectsChanged -= value; }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the edit object. If the object implements <see cref="IPersistable"/>, 
        /// the selection-strategy is changed accordingly.
        /// </summary>
        public object SelectedObject
        {
            get
            {
                // Prefers the handler's ResultObject and falls back to the grid's own selected
                // object only when that is null.
                return this.selectionHandler.ResultObject ?? this.propertyGrid.SelectedObject;
            }

            set
            {
                ISelectionHandler selector;
                PersistentSettingsBase persistentSettingsBaseObject;
                // A configurable wrapper is unwrapped to its Settings and assigned again, so the
                // type tests below run on the inner settings object.
                ISettingsConfigurable<object> settingsObject = value as ISettingsConfigurable<object>;
                if (settingsObject != null)
                {
                    this.SelectedObject = settingsObject.Settings;
                    return;
                }

                // The tests run in this order, so an object matching several kinds gets the first
                // match: persistable collection, then PersistentSettingsBase, then settings model;
                // anything else gets an ObjectSelectionHandler.
                IPersistableCollection<INameIdentity, INameIdentity> persistableCollection = value as IPersistableCollection<INameIdentity, INameIdentity>;
                persistentSettingsBaseObject = value as PersistentSettingsBase;
                NORRIRA.Configuration.SettingsModel.ISettings settingsModelObject = value as NORRIRA.Configuration.SettingsModel.ISettings;
                if (persistableCollection != null)
                {
                    selector = PersistableCollectionSelectionHandler.CreateSelector(persistableCollection);
                }
                else if (persistentSettingsBaseObject != null)
                {
                    selector = PersistentSettingsBaseSelectionHandler.CreateSelector(persistentSettingsBaseObject);
                }
                else if (settingsModelObject != null)
                {
                    selector = SettingsModelSelectionHandler.CreateSelector(settingsModelObject);
                }
                else
                {
                    selector = ObjectSelectionHandler.CreateSelector(value);
                }

                // A null selector leaves the current handler and the grid's contents unchanged.
                if (selector != null)
                {
                    this.ChangeSelectionHandler(selector);
                }
            }
        }

        /// <summary>
        /// Gets whether the <see cref="SelectedObject"/>'s value is valid.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return this.propertyGrid.IsValid;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Removes the lease manager control from the control.
        /// </summary>
        /// <returns>
        /// Null to indicate that this instance should never be destroyed.
        /// </returns>
        [SecurityCritical]
        public override object InitializeLifetimeService()
        {
            // Returning null gives the remoting lease an infinite lifetime, so the object is not
            // released while it is referenced across application domains.
            return null;
        }

        /// <summary>
        /// Returns the validation results associated with the current object.
        /// </summary>
        /// <param name="visible">Whether to update the ErrorProvider with the validation results.</param>
        /// <returns>The result of the validation.</returns>
        public ValidationResults ValidateObject(bool visible)
        {
            return this.propertyGrid.ValidateObject(visible);
        }

        /// <summary>
        /// Returns the validation results associated with the current object.
        /// </summary>
        /// <param name="visible">Whether to update the ErrorProvider with the validation results.</param>
        /// <param name="ruleSet">The ruleset to validate</param>
        /// <returns>The result of the validation.</returns>
        public ValidationResults ValidateObject(bool visible, string ruleSet)
        {
            return this.propertyGrid.ValidateObject(visible, ruleSet);
        }

        /// <summary>
        /// Is not supported, use <see cref="ValidateObject(bool)"/> instead.
        /// </summary>
        /// <returns>Never returns; always throws.</returns>
        public bool Validate()
        {
            throw new NotImplementedException(Properties.Resources.StringCallValidateObject);
        }

        /// <summary>
        /// Validates and then saves the state of the edit object.
        /// </summary>
        /// <returns>Whether the validation succeeded.</returns>
        public bool ValidateAndSave()
        {
            // Moving focus to the grid raises the combo box's Leave event if it held focus, so a
            // pending rename is committed by OnFocusLeave before the save runs.
            this.propertyGrid.Focus();
            if (this.propertyGrid.ValidateAndSave(this.selectionHandler) == false)
            {
                return false;
            }

            // Handlers without sets are finished once the grid has saved.
            if (!this.selectionHandler.SupportsSets)
            {
                return true;
            }

            // With nothing selected in the combo box, Guid.Empty is passed on; the label part is
            // always passed empty.
            Guid newGuid = Guid.Empty;
            if (this.settingSets != null && this.settingSets.SelectedIndex != -1)
            {
                newGuid = ((SetDescriptor)this.settingSets.Items[this.settingSets.SelectedIndex]).Identity;
            }

            // Update
            this.selectionHandler.SelectedItem = new Tuple<Guid, string>(newGuid, string.Empty);
            return true;
        }

        /// <summary>
        /// Reloads the settings for the grid control.
        /// </summary>
        public void ReloadSettings()
        {
            // Reload and reset both go through UpdateSettings so the set selected before the call
            // is selected again afterwards.
            this.UpdateSettings(() => this.propertyGrid.ReloadSettings(this.selectionHandler));
        }

        /// <summary>
        /// Resets the settings for the grid control.
        /// </summary>
        public void ResetSettings()
        {
            this.UpdateSettings(() => this.propertyGrid.ResetSettings());
        }

        /// <summary>
        /// Gets or sets the selected item in the options.
        /// </summary>
        public Tuple<Guid, string> SelectedItem
        {
            get
            {
                return this.selectionHandler.SelectedItem;
            }

            // The handler is updated first so its EditObject reflects the new set before the grid
            // shows it; value must not be null, because value.Item1 is read afterwards.
            set
            {
                this.selectionHandler.SelectedItem = value;
                this.SelectObject(this.selectionHandler.EditObject);
                this.SelectSet(value.Item1);
            }
        }

        private void SelectObject(object value)
        {
            this.propertyGrid.SelectedObject = value;
        }

        /// <summary>
        /// Captures the combo box's selected set identity before running action, then gives that
        /// identity back to the handler and rebuilds the list with EnableSettingsSet, so the list
        /// matches the handler's sets after the action. Layout stays suspended for the whole
        /// rebuild and is resumed in finally even if action throws.
        /// </summary>
        private void UpdateSettings(Action action)
        {
            this.SuspendLayout();
            try
            {
                Guid setIdentity = Guid.Empty;
                if (this.selectionHandler.SupportsSets && this.settingSets.SelectedIndex != -1)
                {
                    setIdentity = ((SetDescriptor)this.settingSets.Items[this.settingSets.SelectedIndex]).Identity;
                }

                action();

                // Select the set name (will load the right set).
                if (this.selectionHandler.SupportsSets && this.settingSets.SelectedIndex != -1)
                {
                    this.selectionHandler.SelectedItem = new Tuple<Guid, string>(setIdentity, string.Empty);
                    this.EnableSettingsSet();
                }
                else
                {
                    // If no set is selected, empty the error on the combobox if there was one.
                    this.propertyGrid.ValidationError.SetError(this.settingSets, string.Empty);
                }
            }
            finally
            {
                this.ResumeLayout(false);
            }
        }

        private void DisableSettingsSet()
        {
            // Clearing the items also drops the dud; EnableSettingsSet adds it back when needed.
            this.settingSets.Items.Clear();
            this.ChangeControlState(false);
            this.settingSets.Enabled = false;
            this.newButton.Enabled = false;
            this.ChangeControlVisibility(false);
            this.ResizeGrid(false);
        }

        private void ResizeGrid(bool showSet)
        {
            // The grid's top edge sits 5 pixels below the button row; with the designer layout,
            // offsetY = 28 + 23 + 5 = 56.
            int offsetY = this.editLabelButton.Location.Y + this.editLabelButton.Size.Height + 5;

            if (showSet)
            {
                // The location check makes each shift happen once: a second call with the same
                // flag changes neither position nor height. With offsetY 56, hiding moves the grid
                // to Y 0 and adds 56 to its height, and showing moves it to Y 56 and takes 56
                // back.
                if (this.propertyGrid.Location.Y != offsetY)
                {
                    this.propertyGrid.Location = new Point(4, offsetY);
                    this.propertyGrid.Height -= offsetY;
                }
            }
            else
            {
                if (this.propertyGrid.Location.Y != 0)
                {
                    this.propertyGrid.Location = new Point(4, 0);
                    this.propertyGrid.Height += offsetY;
                }
            }
        }

        /// <summary>
        /// Only Edit, Copy and Remove need a current set; the New button is enabled separately
        /// because it works without one.
        /// </summary>
        private void ChangeControlState(bool enable)
        {
            this.editLabelButton.Enabled = enable;
            this.copyButton.Enabled = enable;
            this.removeSetButton.Enabled = enable;
        }

        private void ChangeControlVisibility(bool show)
        {
            this.editLabelButton.Visible = show;
            this.removeSetButton.Visible = show;
            this.copyButton.Visible = show;
        }

        /// <summary>
        /// Remembers the handler's current set identity, or uses a fresh Guid when there is none. A
        /// fresh Guid matches no descriptor, so SelectSet leaves the list unselected, the buttons
        /// stay disabled, and that Guid is still handed to the handler at the end.
        /// </summary>
        private void EnableSettingsSet()
        {
            // Save the selected item if there is one.
            Guid selectedGuid = this.selectionHandler.SelectedItem.Item1 != System.Guid.Empty ? this.selectionHandler.SelectedItem.Item1 : System.Guid.NewGuid();

            // Populate the combo box.
            this.settingSets.Items.Clear();
            this.settingSets.Enabled = true;
            this.newButton.Enabled = true;
            this.ResizeGrid(true);
            this.ChangeControlVisibility(true);
            // The buttons start disabled and rename mode is ended here; they are enabled again
            // below only when a real set was found and selected.
            this.ChangeControlState(false);
            this.ToggleLabelEdit(false);

            // Sets are listed sorted by label, not in the handler's order.
            SetDescriptor[] setDescriptors = this.selectionHandler.Sets.Select(t => new SetDescriptor(t.Item1, t.Item2)).OrderBy(s => s.Label).ToArray();
            this.settingSets.Items.AddRange(setDescriptors.Cast<object>().ToArray());
            // With no sets, the dud is the only entry and is selected, and selectedGuid becomes
            // Guid.Empty, so the buttons stay disabled and the handler receives Guid.Empty.
            if (this.settingSets.Items.Count == 0)
            {
                // No set available, new set is selected by default.
                this.settingSets.Items.Add(this.dud);
                this.settingSets.SelectedIndex = 0;
                selectedGuid = Guid.Empty;
            }
            else
            {
                // Select the previously selected set if available.
                this.SelectSet(selectedGuid);
            }

            if (selectedGuid != Guid.Empty && this.settingSets.SelectedIndex != -1)
            {
                this.ChangeControlState(true);
                this.ToggleLabelEdit(false);
            }

            // The handler always receives the final choice, and the grid shows the edit object for
            // it.
            this.selectionHandler.SelectedItem = new Tuple<Guid, string>(selectedGuid, string.Empty);
            this.SelectObject(this.selectionHandler.EditObject);
        }

        /// <summary>
        /// Selects the first entry with the given identity; an identity with no entry leaves the
        /// current selection unchanged.
        /// </summary>
        private void SelectSet(Guid identity)
        {
            SetDescriptor result = this.settingSets.Items.Cast<SetDescriptor>().Where(descriptor => descriptor.Identity == identity).FirstOrDefault();
            if (result != null)
            {
                if (this.settingSets.Items.Contains(result) == true)
                {
                    this.settingSets.SelectedIndex = this.settingSets.Items.IndexOf(result);
                }
            }
        }

        /// <summary>
        /// Validates the set being left before switching. If it is invalid and its label is not
        /// empty, an error is shown and the combo box is set back to that set, so setItem points at
        /// it again and the handler is re-pointed at the same set. A current item with an empty
        /// label, as ValidateAndSave and EnableSettingsSet write, does not block the switch.
        /// </summary>
        private void OnSetSelectionChangeCommitted(object sender, EventArgs e)
        {
            SetDescriptor setItem = this.settingSets.SelectedItem as SetDescriptor;
            if (setItem == null)
            {
                return;
            }

            ValidationResults results = this.ValidateObject(true);
            if (!results.IsValid && !string.IsNullOrEmpty(this.selectionHandler.SelectedItem.Item2))
            {
                Panel messageBoxOwner = this.controlPanel;
                string messageBoxMessage = string.Format(CultureInfo.CurrentCulture, Properties.Resources.StringValidationFail, this.selectionHandler.SelectedItem.Item2);
                // The message box uses right-to-left reading and alignment when this control's
                // RightToLeft is Yes.
                MessageBox.Show(messageBoxOwner, messageBoxMessage, Properties.Resources.Validation, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, (RightToLeft == RightToLeft.Yes) ? MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign : 0);

                // Go back to the set that is currently being edited.
                SetDescriptor currentSet = this.settingSets.Items.Cast<SetDescriptor>().Where(item => item.Identity == this.selectionHandler.SelectedItem.Item1).FirstOrDefault();
                if (currentSet != null)
                {
                    this.settingSets.SelectedItem = setItem = currentSet;
                }
            }

            // An ObjectDisposedException from the handler is traced and swallowed, leaving the
            // grid and buttons as they were.
            try
            {
                this.selectionHandler.SelectedItem = new Tuple<Guid, string>(setItem.Identity, setItem.Label);
                this.SelectObject(this.selectionHandler.EditObject);
                // Edit, Copy and Remove are enabled only for a real set, not for the dud.
                this.ChangeControlState(setItem.Identity != this.dud.Identity);
                this.ToggleLabelEdit(false);
            }
            catch (ObjectDisposedException)
            {
                Tracer.Write(TraceCategory.UserInterface, TraceEventType.Error, Properties.Resources.StringObjectDisposed);
            }
        }

        /// <summary>
        /// Leaving rename mode while a rename was active reloads the settings first, then locks the
        /// combo box to DropDownList. Entering rename mode makes it editable and seeds label from
        /// the selected entry, so a selected item is required; its Label is read without a null
        /// check.
        /// </summary>
        private void ToggleLabelEdit(bool enable)
        {
            if (!enable)
            {
                if (this.editLabel)
                {
                    this.ReloadSettings();
                }

                this.editLabel = false;
                this.settingSets.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            else
            {
                SetDescriptor set = (SetDescriptor)this.settingSets.SelectedItem;

                this.settingSets.DropDownStyle = ComboBoxStyle.DropDown;
                this.editLabel = true;
                this.label = set.Label;
            }
        }

        private void OnTextUpdate(object sender, EventArgs e)
        {
            this.label = this.settingSets.Text;
        }

        /// <summary>
        /// An empty label keeps focus in the combo box and shows an error icon, and no rename is
        /// attempted. Otherwise the handler renames its current item, and a descriptor rebuilt from
        /// the handler's SelectedItem replaces the last combo entry, which is where NewOrCopySet
        /// appends a new set.
        /// </summary>
        private void OnFocusLeave(object sender, EventArgs e)
        {
            if (!this.editLabel)
            {
                return;
            }

            if (string.IsNullOrEmpty(this.label))
            {
                this.propertyGrid.ValidationError.SetIconAlignment(this.settingSets, ErrorIconAlignment.MiddleRight);
                this.propertyGrid.ValidationError.SetError(this.settingSets, Properties.Resources.StringInvalidLabel);

                this.settingSets.Focus();
                return;
            }

            try
            {
                this.selectionHandler.RenameSet(this.selectionHandler.SelectedItem, this.label);
                this.label = string.Empty;

                // Update the combobox.
                int setIndex = this.settingSets.Items.Count - 1;
                this.settingSets.Items.RemoveAt(setIndex);
                this.settingSets.Items.Insert(setIndex, new SetDescriptor(this.selectionHandler.SelectedItem.Item1, this.selectionHandler.SelectedItem.Item2));
                this.settingSets.SelectedIndex = setIndex;
            }
            catch (ObjectDisposedException)
            {
                Tracer.Write(TraceCategory.UserInterface, TraceEventType.Error, Properties.Resources.StringObjectDisposed);
            }

            // Remove the error and change the state.
            this.propertyGrid.ValidationError.SetError(this.settingSets, string.Empty);
            // editLabel is still true at this point, so ending rename mode also reloads the
            // settings.
            this.ToggleLabelEdit(false);
        }

        private void OnNewSet(object sender, EventArgs e)
        {
            this.NewOrCopySet();
        }

        private void OnCopySet(object sender, EventArgs e)
        {
            this.NewOrCopySet(this.selectionHandler.SelectedItem.Item1);
        }

        /// <summary>
        /// Builds a default label from the "new set" text without its "...", followed by " - n",
        /// and raises n from 1 until no existing set has that label. For example, if "X - 1" and "X
        /// - 2" exist, the new set gets "X - 3". A null source creates an empty set, and a Guid
        /// copies that set.
        /// </summary>
        private void NewOrCopySet(Guid? source = null)
        {
            int counter = 1;
            string newLabel = string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Properties.Resources.StringNewSet.Replace("...", string.Empty), counter);
            try
            {
                while (this.selectionHandler.Sets.Any(item => item.Item2 == newLabel) == true)
                {
                    newLabel = string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Properties.Resources.StringNewSet.Replace("...", string.Empty), ++counter);
                }
            }
            catch (ObjectDisposedException)
            {
                Tracer.Write(TraceCategory.UserInterface, TraceEventType.Error, Properties.Resources.StringObjectDisposed);
                return;
            }

            // Create the set and add it to the selection set.
            Tuple<Guid, string> set = this.selectionHandler.CreateSet(newLabel, source);

            // Remove the new/copy-object if one does not already exist.
            if (this.settingSets.Items.Count == 1 && this.settingSets.Items[0].Equals(this.dud))
            {
                this.settingSets.Items.Remove(this.dud);
            }

            // Add new settings/controlbar, scroll to it and allow label edit.
            int i = this.settingSets.Items.Count;
            this.settingSets.Items.Insert(i, new SetDescriptor(set.Item1, set.Item2));
            this.settingSets.SelectedIndex = i;
            this.ToggleLabelEdit(true);

            this.selectionHandler.SelectedItem = set;
            this.SelectObject(this.selectionHandler.EditObject);
            this.ChangeControlState(true);

            this.settingSets.Focus();
        }

        /// <summary>
        /// The entry is taken out of the combo box before the handler removes the set; if the
        /// handler throws ObjectDisposedException, the entry stays out of the list and the method
        /// stops there.
        /// </summary>
        private void OnRemoveSet(object sender, EventArgs e)
        {
            SetDescriptor setItem = this.settingSets.SelectedItem as SetDescriptor;
            if (setItem == null)
            {
                return;
            }

            this.settingSets.Items.Remove(setItem);

            try
            {
                this.selectionHandler.RemoveSet(setItem.Identity);
            }
            catch (ObjectDisposedException)
            {
                Tracer.Write(TraceCategory.UserInterface, TraceEventType.Error, Properties.Resources.StringObjectDisposed);
                return;
            }

            // Test if the dud is available.
            if (this.settingSets.Items.Count == 0)
            {
                this.ChangeControlState(false);
                this.settingSets.Items.Add(this.dud);
            }
            else
            {
                this.ChangeControlState(true);
            }
            
            // Selects the first remaining entry, or the dud when none remain, clears the grid, and
            // then runs the commit handler as if the user had chosen that entry, so it is
            // validated and becomes the handler's current set.
            this.settingSets.SelectedIndex = 0;

            // Select a setting if possible, otherwise select empty.
            this.SelectObject(null);
            this.OnSetSelectionChangeCommitted(this.settingSets, new EventArgs());
        }

        /// <summary>
        /// Return and Escape both end the rename through OnFocusLeave, which commits the typed
        /// label in either case.
        /// </summary>
        private void OnKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.OnFocusLeave(sender, e);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.OnFocusLeave(sender, e);
            }
        }

        private void OnEditLabel(object sender, EventArgs e)
        {
            this.ToggleLabelEdit(true);
            this.settingSets.Focus();
        }

        /// <summary>
        /// EnableSettingsSet puts an edit object into the grid itself, so only the path without
        /// sets has to do it here.
        /// </summary>
        private void ChangeSelectionHandler(ISelectionHandler handler)
        {
            this.selectionHandler = handler;
            if (this.selectionHandler.SupportsSets)
            {
                this.EnableSettingsSet();
            }
            else
            {
                this.DisableSettingsSet();

                // Select the edit object in the grid directly.
                this.SelectObject(this.selectionHandler.EditObject);
            }
        }

        #endregion

        #region Designer Generated Code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.controlPanel = new System.Windows.Forms.Panel();
            this.editLabelButton = new System.Windows.Forms.Button();
            this.removeSetButton = new System.Windows.Forms.Button();
            this.settingSets = new System.Windows.Forms.ComboBox();
            this.newButton = new System.Windows.Forms.Button();
            this.copyButton = new System.Windows.Forms.Button();
            this.propertyGrid = new InternalGridControl();
            this.controlPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // controlPanel
            // 
            this.controlPanel.Controls.Add(this.propertyGrid);
            this.controlPanel.Controls.Add(this.editLabelButton);
            this.controlPanel.Controls.Add(this.removeSetButton);
            this.controlPanel.Controls.Add(this.settingSets);
            this.controlPanel.Controls.Add(this.newButton);
            this.controlPanel.Controls.Add(this.copyButton);
            this.controlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlPanel.Location = new System.Drawing.Point(0, 0);
            this.controlPanel.Name = "controlPanel";
            this.controlPanel.Size = new System.Drawing.Size(216, 177);
            this.controlPanel.TabIndex = 0;
            // 
            // editLabelButton
            // 
            this.editLabelButton.Enabled = false;
            this.editLabelButton.Location = new System.Drawing.Point(98, 28);
            this.editLabelButton.Name = "editLabelButton";
            this.editLabelButton.Size = new System.Drawing.Size(55, 23);
            this.editLabelButton.TabIndex = 3;
            this.editLabelButton.TabStop = false;
            this.editLabelButton.Text = "Edit...";
            this.editLabelButton.UseVisualStyleBackColor = true;
            this.editLabelButton.Click += new System.EventHandler(this.OnEditLabel);
            // 
            // removeSetButton
            // 
            this.removeSetButton.Enabled = false;
            this.removeSetButton.Location = new System.Drawing.Point(156, 28);
            this.removeSetButton.Name = "removeSetButton";
            this.removeSetButton.Size = new System.Drawing.Size(56, 23);
            this.removeSetButton.TabIndex = 4;
            this.removeSetButton.TabStop = false;
            this.removeSetButton.Text = "Remove";
            this.removeSetButton.UseVisualStyleBackColor = true;
            this.removeSetButton.Click += new System.EventHandler(this.OnRemoveSet);
            // 
            // settingSets
            // 
            this.settingSets.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.settingSets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.settingSets.Enabled = false;
            this.settingSets.Location = new System.Drawing.Point(4, 4);
            this.settingSets.Name = "settingSets";
            this.settingSets.Size = new System.Drawing.Size(208, 21);
            this.settingSets.TabIndex = 0;
            this.settingSets.SelectionChangeCommitted += new System.EventHandler(this.OnSetSelectionChangeCommitted);
            this.settingSets.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnKeyUp);
            this.settingSets.Leave += new System.EventHandler(this.OnFocusLeave);
            this.settingSets.TextUpdate += new System.EventHandler(this.OnTextUpdate);
            // 
            // newButton
            // 
            this.newButton.Location = new System.Drawing.Point(4, 28);
            this.newButton.Name = "newButton";
            this.newButton.Size = new System.Drawing.Size(37, 23);
            this.newButton.TabIndex = 1;
            this.newButton.Text = "New...";
            this.newButton.UseVisualStyleBackColor = true;
            this.newButton.Click += new System.EventHandler(this.OnNewSet);
            // 
            // copyButton
            // 
            this.copyButton.Location = new System.Drawing.Point(46, 28);
            this.copyButton.Name = "copyButton";
            this.copyButton.Size = new System.Drawing.Size(48, 23);
            this.copyButton.TabIndex = 2;
            this.copyButton.Text = "Copy...";
            this.copyButton.UseVisualStyleBackColor = true;
            this.copyButton.Click += new System.EventHandler(this.OnCopySet);
            // 
            // propertyGrid
            // 
            this.propertyGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.propertyGrid.Location = new System.Drawing.Point(4, 57);
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.SelectedObject = null;
            this.propertyGrid.Size = new System.Drawing.Size(208, 117);
            this.propertyGrid.TabIndex = 9;
            // 
            // GridControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.controlPanel);
            this.Name = "GridControl";
            this.Size = new System.Drawing.Size(216, 177);
            this.controlPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
