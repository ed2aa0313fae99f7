/*
 * Lets the user pick, create, rename and remove named sets of settings through a combo box, while
 * a hosted ISettingsSetSupport control shows and binds the chosen set. Assigning
 * SettingsUserControl takes the host's root PersistentSettingsSet and fills the list with its
 * descriptors, then a default entry and a "<New...>" entry. Changing the selection first binds and
 * validates the outgoing set, and goes back to it if it is invalid. Choosing "<New...>" creates a
 * set and starts label editing, which is committed when focus leaves or on Return or Escape.
 * ValidateAndSave validates and saves the root object, then records which set is selected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Security.Permissions;
using System.Text;
using System.Windows.Forms;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Configuration;
using NORRIRA.Windows.Presentation.EMP.Properties;

namespace NORRIRA.Windows.Presentation.EMP
{
  // NORRIRA.Resources (a namespace of 303) would hide the part's own Resources class here.
  using Resources = NORRIRA.Windows.Presentation.EMP.Properties.Resources;
    /// <summary>
    /// This control allows you to create profiles or named sets of values.
    /// Using the settings set control allows you to low details values and allows
    /// management of different sets of objects.
    /// </summary>
    public class SettingsSetControl : UserControl
    {
        #region Constructor, Fields, Properties

        /// <summary>
        /// Text of the last list entry that creates a set; OnFocusLeave also rejects it as a label.
        /// </summary>
        private const string NewSetLabel = "<New...>";

        /// <summary>
        /// Host that shows and binds sets; the selection handlers call it directly, so it must be
        /// assigned before the list is used.
        /// </summary>
        private ISettingsSetSupport m_settingsUserControl = null;
        /// <summary>
        /// Root settings object that owns every named set; it also serves as the set shown for the
        /// default entry, and is null while the list is disabled.
        /// </summary>
        private PersistentSettingsSet m_settingsSetDefault = null;

        /// <summary>
        /// Gets the set that is currently shown.
        /// </summary>
        public PersistentSettingsSet CurrentSelectedSet
        {
            // Assigned only by SelectObject, which also shows the set on the host, so the property
            // and the display stay in step.
            get;
            private set;
        }
        /// <summary>
        /// Label being typed; OnTextUpdate fills it from the combo text and OnFocusLeave commits
        /// it.
        /// </summary>
        private String m_label = String.Empty;
        /// <summary>
        /// True only while the combo is editable for a non-default set; OnFocusLeave commits a
        /// label only in that state.
        /// </summary>
        private bool m_editLabel = false;

        /// <summary>
        /// Create a new instance of the SettingsSetControl.
        /// </summary>
        public SettingsSetControl()
            : base()
        {
            // Creates the child controls and wires their events; it runs before a host can be
            // assigned.
            InitializeComponent();
        }

        /// <summary>
        /// Get or set the user control which publishes set support to the SettingsSetControl.
        /// </summary>
        public ISettingsSetSupport SettingsUserControl
        {
            get { return m_settingsUserControl; }
            set
            {
                m_settingsUserControl = value;
                // A null host leaves the list as it was.
                if (m_settingsUserControl != null)
                {
                    SetSelectedSet(m_settingsUserControl.Settings);
                }
            }
        }

        /// <summary>
        /// Validates and saves the settings for the set selected.
        /// </summary>
        /// <returns>True when the settings are valid.</returns>
        public bool ValidateAndSave()
        {
            // Copies the values shown on the host into the current set, so validation sees what
            // the user entered.
            SettingsUserControl.BindSettingsData(CurrentSelectedSet);
            // Validates the whole root object, not just the current set, and saves it only when it
            // is valid.
            bool valid = ValidateAndSave(GetRootSettingsObject());

            if (m_settingSets != null)
            {
                if (valid)
                {
                    // The selected entry's identity is stored on the root only after a valid save
                    // has run.
                    m_settingsSetDefault.CurrentSettingsSetIdentity = ((SetDescriptor)m_settingSets.Items[m_settingSets.SelectedIndex]).Identity;
                };
            }
            return valid;
        }

        /// <summary>
        /// Gets the validation error provider for display errors.
        /// </summary>
        public ErrorProvider ValidationError
        {
            get { return m_validationError; }
        }

        #endregion

        #region Private Action Procedures

        /// <summary>
        /// A null set disables the list; otherwise the list is rebuilt around the identity that the
        /// root reports as current.
        /// </summary>
        private void SetSelectedSet(PersistentSettingsSet set)
        {
            if (set != null)
            {
                m_settingsSetDefault = set;
                EnableSettingsSet(m_settingsSetDefault.CurrentSettingsSetIdentity);
                SettingsUserControl.ShowCurrentSet(set);
            }
            else
            {
                DisableSettingsSet();
            };
        }

        /// <summary>
        /// This method will make the control display the appropriate set.
        /// </summary>
        private void SelectObject(PersistentSettingsSet set)
        {
            CurrentSelectedSet = set;
            SettingsUserControl.ShowCurrentSet(set);
        }

        /// <summary>
        /// Clearing the root reference makes GetRootSettingsObject throw until a host with settings
        /// is assigned again.
        /// </summary>
        private void DisableSettingsSet()
        {
            m_settingsSetDefault = null;
            m_settingSets.Items.Clear();
            m_settingSets.Enabled = false;
            ChangeControlState(false);
        }

        /// <summary>
        /// Edit and Remove are always enabled together; both stay off for the default entry.
        /// </summary>
        private void ChangeControlState(bool show)
        {
            m_editLabelButton.Enabled = show;
            m_removeSetButton.Enabled = show;
        }

        /// <summary>
        /// Builds the list as the root's descriptors in order, then "Default Settings", then
        /// "&lt;New...&gt;". With descriptors A and B the items are A, B, Default, &lt;New...&gt;.
        /// </summary>
        private void EnableSettingsSet(Guid identity)
        {
            m_settingSets.Items.Clear();
            m_settingSets.Enabled = true;
            ChangeControlState(false);
            ToggleLabelEdit(false);

            var result = m_settingsSetDefault.Descriptors;
            // Where is deferred, so this filter is evaluated only by Count and First below.
            var resultFiltered = result.Where(delegate(SetDescriptor setitem) { return setitem.Identity == identity; });
            m_settingSets.Items.AddRange(result.ToArray());

            // The two fixed entries must stay last: new sets are inserted at Count-1 and
            // relabelled at Count-2.
            m_settingSets.Items.Add(new SetDescriptor(PersistentSettingsSet.DefaultIdentity, "Default Settings"));
            m_settingSets.Items.Add(new SetDescriptor(Guid.Empty, NewSetLabel));
            // Starts at the first item before looking for the stored identity.
            m_settingSets.SelectedIndex = 0;

            if (resultFiltered.Count() > 0)
            {
                SetDescriptor setitem2 = resultFiltered.First();
                if (m_settingSets.Items.Contains(setitem2))
                {
                    m_settingSets.SelectedIndex = m_settingSets.Items.IndexOf(setitem2);
                };
            };

            // If the selection is still index 0, the identity becomes DefaultIdentity, so the
            // default set is shown and the buttons stay disabled.
            if (m_settingSets.SelectedIndex != 0)
            {
                ChangeControlState(true);
                ToggleLabelEdit(false);
            }
            else
            {
                identity = PersistentSettingsSet.DefaultIdentity;
            };

            SelectObject(m_settingsSetDefault.GetSet(identity));
        }

        private bool ValidateAndSave(PersistentSettingsBase settings)
        {
            // Shows the wait cursor while validating and saving, and restores the previous cursor
            // afterwards.
            Cursor hold = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            ValidationResults results = Validate(settings, true, string.Empty);

            if (results.IsValid)
            {
                settings.Save();
            };
            Cursor.Current = hold;

            return results.IsValid;
        }

        private ValidationResults Validate(IValidate validator, bool visible, string ruleSet)
        {
            // A null validator yields an empty result set, which counts as valid.
            ValidationResults results = new ValidationResults();
            if (validator != null)
            {
                // An empty rule set name selects the validator's default rules.
                if (!string.IsNullOrEmpty(ruleSet))
                {
                    results = validator.Validate(ruleSet);
                }
                else
                {
                    results = validator.Validate();
                };

                // When visible, the messages go to the error provider beside the combo.
                if (visible)
                {
                    ShowValidationResults(results);
                };
            };
            return results;
        }

        private void ShowValidationResults(ValidationResults results)
        {
            // Builds one error text from all results; an empty result set gives an empty text,
            // which clears the error.
            StringBuilder message = new StringBuilder();
            foreach (ValidationResult result in results)
            {
                string output = result.Message;

                // An Or composite reports a generic message, so the first nested message not from
                // a DependencyValidator is used instead.
                if (result.Validator is Microsoft.Practices.EnterpriseLibrary.Validation.Validators.OrCompositeValidator)
                {
                    foreach (ValidationResult nested in result.NestedValidationResults)
                    {
                        if (!(nested.Validator is DependencyValidator))
                        {
                            output = nested.Message;
                            break;
                        };
                    };
                };

                // Each message is prefixed with the display name of the property named by the
                // result's Key; results whose key matches no property are left out.
                PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(result.Target);
                PropertyDescriptor pDesc = properties.Find(result.Key, false);
                if (pDesc != null)
                {
                    string displayName = pDesc.DisplayName;
                    message.AppendFormat(CultureInfo.CurrentCulture, "{0} {1}", displayName, output);
                };
            };
            UpdateErrorText(message.ToString());
        }

        private void UpdateErrorText(string text)
        {
            // ErrorProvider hides the icon when the text is empty.
            m_validationError.SetError(m_settingSets, text);
        }

        private void OnSetSelectionChangeCommitted(object sender, EventArgs e)
        {
            #region Validation...

            SetDescriptor setdesc = m_settingSets.SelectedItem as SetDescriptor;
            if (setdesc != null)
            {
                // Before switching, the outgoing set is bound and validated. If it fails, a
                // message is shown and the selection returns to that set's entry, so the branches
                // below show it again.
                if (CurrentSelectedSet != null)
                {
                    SettingsUserControl.BindSettingsData(CurrentSelectedSet);
                    var result = CurrentSelectedSet.Validate();
                    if (!result.IsValid)
                    {
                        // Right-aligned, right-to-left reading is requested only when the control
                        // itself is right-to-left.
                        MessageBox.Show(this, String.Format(CultureInfo.CurrentCulture, Resources.StringValidationFail, CurrentSelectedSet.Label), "Profile Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, (RightToLeft == RightToLeft.Yes) ? (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) : 0);

                        var selected = from items in m_settingSets.Items.Cast<SetDescriptor>()
                                       where items.Identity == CurrentSelectedSet.Identity
                                       select items;
                        SetDescriptor previous = selected.FirstOrDefault();

                        if (previous != null)
                        {
                            setdesc = previous;
                            m_settingSets.SelectedItem = setdesc;
                        };
                    };
                };

                // The default entry shows the root object itself, which cannot be renamed or
                // removed.
                if (setdesc.Identity == PersistentSettingsSet.DefaultIdentity)
                {
                    SelectObject(m_settingsSetDefault);
                    ChangeControlState(false);

                    ToggleLabelEdit(false);
                }
                else if (setdesc.Identity == Guid.Empty)
                {
                    // The initial label holds the current time formatted for the current culture.
                    string initialLabel = String.Format(CultureInfo.CurrentCulture, "Settings Set {0}", DateTime.Now);
                    PersistentSettingsSet newset = m_settingsSetDefault.CreateSet(initialLabel, "Scanner Settings");

                    SelectObject(newset);
                    ChangeControlState(true);

                    // Inserts the new entry just above "<New...>". With items A, Default, <New...>
                    // (Count 3) it goes in at index 2. Setting SelectedIndex from code does not
                    // raise SelectionChangeCommitted, so this handler does not run again.
                    int index = m_settingSets.Items.Count - 1;
                    m_settingSets.Items.Insert(index, new SetDescriptor(newset.Identity, initialLabel));
                    m_settingSets.SelectedIndex = index;

                    // Label editing starts at once, so the user can name the new set.
                    ToggleLabelEdit(true);
                }
                else
                {
                    PersistentSettingsSet set = m_settingsSetDefault.GetSet(setdesc.Identity);
                    SelectObject(set);
                    ChangeControlState(true);

                    ToggleLabelEdit(false);
                };
            };

            #endregion
        }

        /// <summary>
        /// Enabling makes the combo editable only for a non-default entry, but copies the entry's
        /// label into m_label in both cases. Disabling always goes back to a fixed drop-down list.
        /// </summary>
        private void ToggleLabelEdit(bool enable)
        {
            bool editMode = enable;
            if (editMode)
            {
                SetDescriptor setdesc = m_settingSets.SelectedItem as SetDescriptor;
                if (setdesc != null)
                {
                    if (setdesc.Identity != PersistentSettingsSet.DefaultIdentity)
                    {
                        m_settingSets.DropDownStyle = ComboBoxStyle.DropDown;
                        m_editLabel = true;
                    };

                    m_label = setdesc.Label;
                };
            }
            else
            {
                m_editLabel = false;
                m_settingSets.DropDownStyle = ComboBoxStyle.DropDownList;
            };
        }

        private void OnTextUpdate(object sender, EventArgs e)
        {
            // Typed text is ignored while the root set is shown.
            if (CurrentSelectedSet != m_settingsSetDefault)
            {
                m_label = m_settingSets.Text;
            };
        }

        private void OnFocusLeave(object sender, EventArgs e)
        {
            // A label is committed only in edit mode, and only for a set that the root lists among
            // its identities.
            if (m_editLabel)
            {
                PersistentSettingsSet set = CurrentSelectedSet;
                if (set != null)
                {
                    if ((m_settingsSetDefault != null) && (m_settingsSetDefault.Identities.Contains(set.Identity)))
                    {
                        // The "<New...>" text, the text of Guid.Empty and an empty label are
                        // refused. The error stays shown and focus returns to the combo, keeping
                        // edit mode on.
                        if ((m_label == NewSetLabel || m_label == Guid.Empty.ToString()) || String.IsNullOrEmpty(m_label))
                        {
                            ValidationError.SetIconAlignment(m_settingSets, ErrorIconAlignment.MiddleRight);
                            ValidationError.SetError(m_settingSets, Resources.StringInvalidLabel);
                            m_settingSets.Focus();
                            return;
                        };

                        set.Label = m_label;
                        m_label = String.Empty;

                        // Count-2 is the entry just above "<New...>", where a new set was
                        // inserted; it is replaced with a descriptor that carries the new label.
                        int index = m_settingSets.Items.Count - 2;
                        m_settingSets.Items.RemoveAt(index);
                        m_settingSets.Items.Insert(index, new SetDescriptor(set.Identity, set.Label));
                        m_settingSets.SelectedIndex = index;

                        // Clears any earlier invalid-label error before leaving edit mode.
                        ValidationError.SetError(m_settingSets, String.Empty);
                        ToggleLabelEdit(false);
                    };
                };
            };
        }

        private void OnRemoveSet(object sender, EventArgs e)
        {
            // Remove is enabled only for named sets, so the fixed entries are not removed here.
            SetDescriptor set = m_settingSets.SelectedItem as SetDescriptor;
            if (set != null)
            {
                m_settingSets.Items.Remove(set);
                m_settingsSetDefault.RemoveSet(set.Identity);
                m_settingSets.SelectedIndex = 0;
                // Clearing the current set lets the handler below skip validating the removed set
                // and show whatever entry is now at index 0.
                SelectObject(null);
                OnSetSelectionChangeCommitted(m_settingSets, new EventArgs());
            };
        }

        private void OnKeyUp(object sender, KeyEventArgs e)
        {
            // Both Return and Escape commit the label, just as leaving focus does.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Escape)
            {
                OnFocusLeave(sender, e);
            };
        }

        private void OnEditLabel(object sender, EventArgs e)
        {
            // Enters edit mode for the selected entry and focuses the combo, so typing goes into
            // its text.
            ToggleLabelEdit(true);
            m_settingSets.Focus();
        }

        private PersistentSettingsBase GetRootSettingsObject()
        {
            // Returns the root settings object and throws InvalidOperationException when none is
            // loaded, for example after DisableSettingsSet.
            PersistentSettingsBase set = null;
            if (set == null)
            {
                if (m_settingsSetDefault != null)
                {
                    set = m_settingsSetDefault;
                }
            };

            if (set == null)
            {
                throw new InvalidOperationException(Resources.StringNotPersistentSettingsBaseObject);
            };
            return set;
        }

        #endregion

        #region Settings UI Framework

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The container owns the error provider, so disposing it releases the provider as
                // well.
                if (components != null)
                {
                    components.Dispose();
                }
            };
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// </summary> 
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            m_editLabelButton = new System.Windows.Forms.Button();
            m_removeSetButton = new System.Windows.Forms.Button();
            m_settingSets = new System.Windows.Forms.ComboBox();
            m_validationError = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_validationError)).BeginInit();
            this.SuspendLayout();
            // 
            // m_editLabelButton
            // 
            this.m_editLabelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_editLabelButton.Enabled = false;
            this.m_editLabelButton.Location = new System.Drawing.Point(11, 25);
            this.m_editLabelButton.Margin = new System.Windows.Forms.Padding(2);
            this.m_editLabelButton.Name = "m_editButton";
            this.m_editLabelButton.Size = new System.Drawing.Size(48, 23);
            this.m_editLabelButton.TabIndex = 10;
            this.m_editLabelButton.Text = "Edit";
            this.m_editLabelButton.TabStop = false;
            this.m_editLabelButton.UseVisualStyleBackColor = true;
            this.m_editLabelButton.Click += new System.EventHandler(this.OnEditLabel);
            // 
            // m_removeSetButton
            // 
            this.m_removeSetButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_removeSetButton.Enabled = false;
            this.m_removeSetButton.Location = new System.Drawing.Point(63, 25);
            this.m_removeSetButton.Margin = new System.Windows.Forms.Padding(2);
            this.m_removeSetButton.Name = "m_removeButton";
            this.m_removeSetButton.Size = new System.Drawing.Size(56, 23);
            this.m_removeSetButton.TabIndex = 11;
            this.m_removeSetButton.Text = "Remove";
            this.m_removeSetButton.TabStop = false;
            this.m_removeSetButton.UseVisualStyleBackColor = true;
            this.m_removeSetButton.Click += new System.EventHandler(this.OnRemoveSet);
            // 
            // m_settingSets
            // 
            this.m_settingSets.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_settingSets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_settingSets.Enabled = false;
            this.m_settingSets.Location = new System.Drawing.Point(0, 2);
            this.m_settingSets.Margin = new System.Windows.Forms.Padding(2);
            this.m_settingSets.Name = "m_setList";
            this.m_settingSets.Size = new System.Drawing.Size(119, 21);
            this.m_settingSets.TabIndex = 9;
            this.m_settingSets.SelectionChangeCommitted += new System.EventHandler(this.OnSetSelectionChangeCommitted);
            this.m_settingSets.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnKeyUp);
            this.m_settingSets.Leave += new System.EventHandler(this.OnFocusLeave);
            this.m_settingSets.TextUpdate += new System.EventHandler(this.OnTextUpdate);
            // 
            // m_validationError
            // 
            this.m_validationError.ContainerControl = this;
            // 
            // SettingsSetControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_editLabelButton);
            this.Controls.Add(this.m_removeSetButton);
            this.Controls.Add(this.m_settingSets);
            this.Margin = new System.Windows.Forms.Padding(1);
            this.Name = "SettingsSetControl";
            this.Size = new System.Drawing.Size(244, 50);
            ((System.ComponentModel.ISupportInitialize)(this.m_validationError)).EndInit();
            this.ResumeLayout(false);

        }

        private Button m_editLabelButton;
        private Button m_removeSetButton;
        /// <summary>
        /// Its items are SetDescriptor objects; the casts in the handlers depend on that.
        /// </summary>
        private ComboBox m_settingSets;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Created inside the components container, so Dispose releases it.
        /// </summary>
        private ErrorProvider m_validationError;

        #endregion
    }
}
