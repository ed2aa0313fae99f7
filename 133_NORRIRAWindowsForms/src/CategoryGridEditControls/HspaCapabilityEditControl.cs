using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using NORRIRA.Configuration;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Addition;
using NORRIRA.Windows.Forms.Properties;

namespace NORRIRA.Windows.Forms.CategoryGridEditControls
{
    /// <summary>
    /// Edits the HSPA capability of a device: the capability type and the HSDPA and HSUPA categories, each up to
    /// what the hardware supports.
    /// </summary>
    public class HspaCapabilityEditControl : CategoryGridEditControl
    {
        private IHspaCapability hspaCapability;

        private IContainer components;

        private ComboBox capabilityType;

        private Label labelHsdpaCategory;

        private NumericUpDown hsdpaCategory;

        private Label labelHsupaCategory;

        private NumericUpDown hsupaCategory;

        private ErrorProvider errorProvider;

        private bool updating;

        public HspaCapabilityEditControl()
        {
            this.InitializeComponent();
            this.labelHsdpaCategory.Text = Resources.StringHsdpaCategory;
            this.labelHsupaCategory.Text = Resources.StringHsupaCategory;
        }

        public override object SelectedObject
        {
            get { return this.hspaCapability; }
            set
            {
                this.hspaCapability = value as IHspaCapability;
                this.UpdateControl();
            }
        }

        public override void Commit(Action doneCallback)
        {
            var selection = new HspaSelection(
                this.SelectedType, (byte)this.hsdpaCategory.Value, (byte)this.hsupaCategory.Value);

            BackgroundWorker worker = null;
            try
            {
                worker = new BackgroundWorker();
                worker.DoWork += (obj, arg) =>
                    {
                        this.IsDirty = false;
                        this.SetError(this.hspaCapability.SetHspaControlMode(selection) ? string.Empty : Resources.StringHspaFail);
                    };
                worker.RunWorkerCompleted += (obj, arg) =>
                    {
                        this.UpdateControl();
                        doneCallback();
                        var bgw = obj as BackgroundWorker;
                        if (bgw != null) bgw.Dispose();
                    };
                worker.RunWorkerAsync();
            }
            catch
            {
                if (worker != null) worker.Dispose();
                throw;
            }
        }

        private HspaCapabilityType SelectedType
        {
            get
            {
                return this.capabilityType.SelectedItem == null
                    ? HspaCapabilityType.R99
                    : EnumDescriptionConverter.GetEnumValue<HspaCapabilityType>(this.capabilityType.SelectedItem.ToString());
            }
        }

        private void UpdateControl()
        {
            this.capabilityType.Items.Clear();
            this.Enabled = this.hspaCapability != null;
            if (this.hspaCapability == null)
            {
                return;
            }

            this.updating = true;
            HspaSelection hardware = this.hspaCapability.HardwareHspaCapability;
            HspaSelection current = this.hspaCapability.CurrentHspaCapability;

            foreach (HspaCapabilityType type in Enum.GetValues(typeof(HspaCapabilityType)))
            {
                if (hardware == null || type <= hardware.CapabilityType)
                {
                    this.capabilityType.Items.Add(EnumDescriptionConverter.GetDescription(type));
                }
            }

            this.hsdpaCategory.Maximum = hardware != null ? hardware.HsdpaCategory : byte.MaxValue;
            this.hsupaCategory.Maximum = hardware != null ? hardware.HsupaCategory : byte.MaxValue;

            if (current != null)
            {
                this.capabilityType.SelectedItem = EnumDescriptionConverter.GetDescription(current.CapabilityType);
                this.hsdpaCategory.Value = Math.Min(current.HsdpaCategory, this.hsdpaCategory.Maximum);
                this.hsupaCategory.Value = Math.Min(current.HsupaCategory, this.hsupaCategory.Maximum);
            }

            this.UpdateCategories();
            this.updating = false;
            this.IsDirty = false;
        }

        private void UpdateCategories()
        {
            HspaCapabilityType type = this.SelectedType;
            this.hsdpaCategory.Enabled = type >= HspaCapabilityType.Hsdpa;
            this.hsupaCategory.Enabled = type >= HspaCapabilityType.Hsupa;
        }

        private void OnTypeChanged(object sender, EventArgs e)
        {
            this.UpdateCategories();
            if (this.updating) return;
            this.IsDirty = true;
        }

        private void OnCategoryChanged(object sender, EventArgs e)
        {
            if (this.updating) return;
            this.IsDirty = true;
        }

        private void SetError(string error)
        {
            if (this.InvokeRequired)
            {
                Action<string> action = this.SetError;
                this.BeginInvoke(action, new object[] { error });
                return;
            }

            Tracer.WriteIf(!string.IsNullOrEmpty(error), TraceCategory.Configuration, TraceEventType.Error, "{0}", error);

            this.errorProvider.SetError(this.capabilityType, error);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.capabilityType = new ComboBox();
            this.labelHsdpaCategory = new Label();
            this.hsdpaCategory = new NumericUpDown();
            this.labelHsupaCategory = new Label();
            this.hsupaCategory = new NumericUpDown();
            this.errorProvider = new ErrorProvider(this.components);
            ((ISupportInitialize)this.hsdpaCategory).BeginInit();
            ((ISupportInitialize)this.hsupaCategory).BeginInit();
            ((ISupportInitialize)this.errorProvider).BeginInit();
            this.SuspendLayout();

            this.capabilityType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.capabilityType.FormattingEnabled = true;
            this.capabilityType.Location = new Point(6, 6);
            this.capabilityType.Name = "capabilityType";
            this.capabilityType.Size = new Size(164, 21);
            this.capabilityType.TabIndex = 0;
            this.capabilityType.SelectedIndexChanged += new EventHandler(this.OnTypeChanged);

            this.labelHsdpaCategory.AutoSize = true;
            this.labelHsdpaCategory.Location = new Point(6, 38);
            this.labelHsdpaCategory.Name = "labelHsdpaCategory";
            this.labelHsdpaCategory.TabIndex = 1;

            this.hsdpaCategory.Location = new Point(110, 36);
            this.hsdpaCategory.Name = "hsdpaCategory";
            this.hsdpaCategory.Size = new Size(60, 20);
            this.hsdpaCategory.TabIndex = 2;
            this.hsdpaCategory.ValueChanged += new EventHandler(this.OnCategoryChanged);

            this.labelHsupaCategory.AutoSize = true;
            this.labelHsupaCategory.Location = new Point(6, 66);
            this.labelHsupaCategory.Name = "labelHsupaCategory";
            this.labelHsupaCategory.TabIndex = 3;

            this.hsupaCategory.Location = new Point(110, 64);
            this.hsupaCategory.Name = "hsupaCategory";
            this.hsupaCategory.Size = new Size(60, 20);
            this.hsupaCategory.TabIndex = 4;
            this.hsupaCategory.ValueChanged += new EventHandler(this.OnCategoryChanged);

            this.errorProvider.ContainerControl = this;

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.capabilityType);
            this.Controls.Add(this.labelHsdpaCategory);
            this.Controls.Add(this.hsdpaCategory);
            this.Controls.Add(this.labelHsupaCategory);
            this.Controls.Add(this.hsupaCategory);
            this.Name = "HspaCapabilityEditControl";
            this.Size = new Size(209, 198);
            ((ISupportInitialize)this.hsdpaCategory).EndInit();
            ((ISupportInitialize)this.hsupaCategory).EndInit();
            ((ISupportInitialize)this.errorProvider).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
