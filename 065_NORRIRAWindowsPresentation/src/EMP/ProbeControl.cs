/*
 * Edits two probe lists for a ProbeControlAddition, sends them and shows the status text that
 * comes back. Assigning SelectedObject attaches the addition and fills the two text boxes from its
 * settings. Commit and the Apply handler each run the embedded SettingsSetControl's validation,
 * then the addition's, and call Send only when the addition's validation succeeds. The
 * SettingsSetControl reaches back through the ISettingsSetSupport members: ShowCurrentSet loads a
 * chosen set into the boxes and BindSettingsData copies the boxes into a set. Most members leave
 * the boxes untouched until an addition is attached.
 */
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Equipment.EMP.Settings;
using NORRIRA.Equipment.EMP.TVP.Additions;
using NORRIRA.Windows.Forms.CategoryGridEditControls;

namespace NORRIRA.Windows.Presentation.EMP {
    public class ProbeControl : CategoryGridEditControl, ISettingsSetSupport {
        /// <summary>
        /// Null until SelectedObject receives a ProbeControlAddition; while null,
        /// PopulateProbeLists returns early, Commit only calls the callback and OnApply does
        /// nothing.
        /// </summary>
        private ProbeControlAddition m_addition;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox m_probesToActivate;
        private System.Windows.Forms.Label m_label4;
        private System.Windows.Forms.Label m_label1;
        private System.Windows.Forms.Label m_label2;
        private System.Windows.Forms.Label m_label3;
        private System.Windows.Forms.TextBox m_probesToDeactivate;
        private System.Windows.Forms.ErrorProvider m_errorProvider;
        private System.Windows.Forms.Label m_statusLabel;
        private System.Windows.Forms.TextBox m_statusBox;
        private NORRIRA.Windows.Presentation.EMP.SettingsSetControl m_settingsSetControl;

        /// <summary>
        /// Displays the current settings set
        /// </summary>
        /// <param name="set">Current set</param>
        public void ShowCurrentSet(PersistentSettingsSet set) {
            // The as cast turns a set of another type into null, which clears both boxes when an
            // addition is attached.
            PopulateProbeLists(set as ProbeControlSettings);
            // An empty string rather than null is passed because UpdateStatus calls TrimEnd on its
            // argument.
            UpdateStatus(string.Empty);

            IsDirty = true;
        }

        /// <summary>
        /// Gets the settings
        /// </summary>
        public PersistentSettingsSet Settings {
            get {
                // Null when no addition is attached.
                PersistentSettingsSet settings = m_addition != null ? m_addition.Settings : null;
                return settings;
            }
        }

        /// <summary>
        /// Binds the given set to display
        /// </summary>
        /// <param name="set">Settings set</param>
        public void BindSettingsData(PersistentSettingsSet set) {
            // A set that is not ProbeControlSettings becomes null, and BindData then leaves it
            // unchanged.
            BindData(set as ProbeControlSettings);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ProbeControl() {
            InitializeComponent();
        }

        /// <summary>
        /// Gets/sets the selected object.
        ///
        /// Valid types:
        ///
        /// <see cref="ProbeControlAddition"/> fot this
        /// particular instance of selected object
        /// </summary>
        public override object SelectedObject {
            get {
                object description = null;
                return description;
            }
            set {
                ProbeControlSettings settings;

                // Unhook the handler if any
                if (m_addition != null) {
                    m_addition.ErrorTextChanged -= OnAdditionErrorTextChanged;
                }

                // Any value other than a ProbeControlAddition, including null, leaves the control
                // with no addition attached.
                m_addition = value as ProbeControlAddition;
                // Registers this control as the set control's ISettingsSetSupport target on every
                // assignment.
                m_settingsSetControl.SettingsUserControl = this;
                settings = null;

                if (m_addition != null) {
                    m_addition.ErrorTextChanged += OnAdditionErrorTextChanged;
                    settings = m_addition.Settings;
                }

                // With no addition, PopulateProbeLists returns early and the boxes keep their
                // previous text.
                PopulateProbeLists(settings);
                base.SelectedObject = value;
            }
        }

        /// <summary>
        /// Commits the changes
        /// </summary>
        /// <param name="doneCallback">
        /// Called when commit is completed
        /// </param>
        public override void Commit(Action doneCallback) {
            // With no addition the callback still runs, so the caller always gets its completion
            // call.
            if (m_addition == null) {
                doneCallback();
                IsDirty = true;
                return;
            }

            // Copies the on-screen text into the addition's settings before validation, so the
            // values validated and sent are the ones shown.
            BindData(m_addition.Settings);
            m_settingsSetControl.ValidateAndSave();

            // Only the addition's result decides whether Send runs; the set control's
            // ValidateAndSave result is not used here.
            if (m_addition.ValidateAndSave()) {
                string status = m_addition.Send();
                UpdateStatus(status);
            }

            // The callback and IsDirty run whether or not validation succeeded.
            doneCallback();
            IsDirty = true;
        }

        /// <summary>
        /// Populates the active and inactive lists of probes
        /// </summary>
        /// <param name="settings">Current control settings</param>
        private void PopulateProbeLists(ProbeControlSettings settings) {
            if (m_addition == null) {
                return;
            }

            if (settings == null) {
                m_probesToActivate.Text = string.Empty;
                m_probesToDeactivate.Text = string.Empty;
                return;
            }

            m_probesToActivate.Text = settings.ProbesToActivate;
            m_probesToDeactivate.Text = settings.ProbesToDeactivate;
        }

        /// <summary>
        /// Updates the status window and the control
        /// </summary>
        /// <param name="status">Status from operation</param>
        private void UpdateStatus(string status) {
            // Strips trailing CR and LF characters, e.g. "Sent\r\n" becomes "Sent"; a null status
            // would throw here.
            m_statusBox.Text = status.TrimEnd(new char[] { '\r', '\n' });

            // Moving the caret to the end and scrolling keeps the last line visible, and Refresh
            // repaints at once rather than at the next paint message.
            m_statusBox.SelectionStart = m_statusBox.Text.Length;
            m_statusBox.ScrollToCaret();
            m_statusBox.Refresh();
        }

        /// <summary>
        /// Copies both box texts into the settings; a null settings object is ignored.
        /// </summary>
        private void BindData(ProbeControlSettings settings) {
            if (settings != null) {
                settings.ProbesToActivate = m_probesToActivate.Text;
                settings.ProbesToDeactivate = m_probesToDeactivate.Text;
            }
        }

        private void OnDataValidating(object sender, CancelEventArgs e) {

        }

        /// <summary>
        /// Runs the same validate-and-send sequence as Commit, but without BindData or a callback.
        /// </summary>
        private void OnApply(object sender, System.EventArgs e) {
            if (m_addition != null) {
                m_settingsSetControl.ValidateAndSave();

                if (m_addition.ValidateAndSave()) {
                    string status = m_addition.Send();
                    UpdateStatus(status);
                }
            }
        }

        private void OnAdditionErrorTextChanged(object sender, EventArgs<string> e) {

        }

        private void OnProbeListKeyPress(object sender, KeyPressEventArgs e) {
            // Digits, commas, the control characters in the pattern and the three compared
            // characters pass, and any other key is marked handled so the TextBox drops it;
            // InitializeComponent attaches this handler only to m_probesToDeactivate.
            if (!Regex.IsMatch(e.KeyChar.ToString(), "[0-9,\x0003\x000A\x0016\x0018]")
                && e.KeyChar != '\x0002'
                && e.KeyChar != '\x0016'
                && e.KeyChar != '\x0018') {
                e.Handled = true;
            }
        }

        private void m_settingsSetControl_Load(object sender, System.EventArgs e){

        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Disposes the designer container, which owns the ErrorProvider, before the base class
            // releases the control.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProbeControl));
            this.m_probesToActivate = new System.Windows.Forms.TextBox();
            this.m_errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.m_label1 = new System.Windows.Forms.Label();
            this.m_label4 = new System.Windows.Forms.Label();
            this.m_probesToDeactivate = new System.Windows.Forms.TextBox();
            this.m_statusBox = new System.Windows.Forms.TextBox();
            this.m_statusLabel = new System.Windows.Forms.Label();
            this.m_label2 = new System.Windows.Forms.Label();
            this.m_label3 = new System.Windows.Forms.Label();
            this.m_settingsSetControl = new NORRIRA.Windows.Presentation.EMP.SettingsSetControl();
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // m_probesToActivate
            // 
            resources.ApplyResources(this.m_probesToActivate, "m_probesToActivate");
            this.m_probesToActivate.Name = "m_probesToActivate";
            // 
            // m_errorProvider
            // 
            this.m_errorProvider.ContainerControl = this;
            // 
            // m_label1
            // 
            resources.ApplyResources(this.m_label1, "m_label1");
            this.m_label1.Name = "m_label1";
            // 
            // m_label4
            // 
            resources.ApplyResources(this.m_label4, "m_label4");
            this.m_label4.Name = "m_label4";
            // 
            // m_probesToDeactivate
            // 
            resources.ApplyResources(this.m_probesToDeactivate, "m_probesToDeactivate");
            this.m_probesToDeactivate.Name = "m_probesToDeactivate";
            this.m_probesToDeactivate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnProbeListKeyPress);
            // 
            // m_statusBox
            // 
            resources.ApplyResources(this.m_statusBox, "m_statusBox");
            this.m_statusBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.m_statusBox.Name = "m_statusBox";
            this.m_statusBox.ReadOnly = true;
            // 
            // m_statusLabel
            // 
            resources.ApplyResources(this.m_statusLabel, "m_statusLabel");
            this.m_statusLabel.Name = "m_statusLabel";
            // 
            // m_label2
            // 
            resources.ApplyResources(this.m_label2, "m_label2");
            this.m_label2.Name = "m_label2";
            // 
            // m_label3
            // 
            resources.ApplyResources(this.m_label3, "m_label3");
            this.m_label3.Name = "m_label3";
            // 
            // m_settingsSetControl
            // 
            resources.ApplyResources(this.m_settingsSetControl, "m_settingsSetControl");
            this.m_settingsSetControl.Name = "m_settingsSetControl";
            this.m_settingsSetControl.SettingsUserControl = null;
            this.m_settingsSetControl.Load += new System.EventHandler(this.m_settingsSetControl_Load);
            // 
            // ProbeControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_settingsSetControl);
            this.Controls.Add(this.m_statusLabel);
            this.Controls.Add(this.m_statusBox);
            this.Controls.Add(this.m_probesToDeactivate);
            this.Controls.Add(this.m_probesToActivate);
            this.Controls.Add(this.m_label4);
            this.Controls.Add(this.m_label1);
            this.Controls.Add(this.m_label2);
            this.Controls.Add(this.m_label3);
            this.Name = "ProbeControl";
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
