/*
 * Shows one technology's cell-barred setting as a group box holding a drop-down list. The
 * constructor fills the list with descriptions of the options that the ICellBarred source supports
 * for that technology, then preselects the current option. Each selection change reports dirty
 * through the callback. CellBarredOption maps the chosen description back to the enum value from
 * any thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Domain.Addition;

namespace NORRIRA.Windows.Forms.CategoryGridEditControls
{
    public class CellBarredControl : UserControl
    {
        private IContainer components;

        private GroupBox groupBoxTechnology;

        private ComboBox cellBarOption;

        public CellBarredControl(ICellBarred cellBarred, Technology technology, Action<bool> dirtyCallback)
        {
            // Assigned before the preselection below, because setting SelectedItem raises
            // SelectedIndexChanged, which calls OnDirty(true) while the constructor is still
            // running.
            OnDirty = dirtyCallback;
            this.InitializeComponent();
            this.groupBoxTechnology.Text = technology.Descriptor.Name;
            this.Technology = technology;

            foreach (CellBarredOption option in cellBarred.GetSupportedOptions(technology.Descriptor))
            {
                this.cellBarOption.Items.Add(EnumDescriptionConverter.GetDescription(option));
            }

            this.cellBarOption.SelectedItem = EnumDescriptionConverter.GetDescription(cellBarred.GetCurrentBarred(technology.Descriptor));
        }

        public Technology Technology { get; private set; }

        public CellBarredOption CellBarredOption
        {
            get { return this.GetSelected(); }
        }

        internal Action<bool> OnBusy { get; set; }

        private CellBarredOption GetSelected()
        {
            if (this.InvokeRequired)
            {
                Func<CellBarredOption> selected = this.GetSelected;
                // Invoke blocks until the UI thread has run GetSelected, so a caller on a worker
                // thread gets the value synchronously.
                return (CellBarredOption)this.Invoke(selected);
            }
            // SelectedItem holds a description string, so it is converted back through the same
            // mapping that filled the list.
            return EnumDescriptionConverter.GetEnumValue<CellBarredOption>(this.cellBarOption.SelectedItem.ToString()); 
        }

        private void OnSelectedChangeCommited(object sender, EventArgs e)
        {
            this.OnDirty(true);
        }

        private Action<bool> OnDirty { get; set; }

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
            this.groupBoxTechnology = new GroupBox();
            this.cellBarOption = new ComboBox();
            this.groupBoxTechnology.SuspendLayout();
            this.SuspendLayout();

            this.groupBoxTechnology.Controls.Add(this.cellBarOption);
            this.groupBoxTechnology.Location = new Point(3, 3);
            this.groupBoxTechnology.Name = "groupBoxTechnology";
            this.groupBoxTechnology.Size = new Size(187, 54);
            this.groupBoxTechnology.TabIndex = 0;
            this.groupBoxTechnology.TabStop = false;

            this.cellBarOption.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cellBarOption.FormattingEnabled = true;
            this.cellBarOption.Location = new Point(6, 19);
            this.cellBarOption.Name = "cellBarOption";
            this.cellBarOption.Size = new Size(164, 21);
            this.cellBarOption.TabIndex = 1;
            this.cellBarOption.SelectedIndexChanged += new EventHandler(this.OnSelectedChangeCommited);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxTechnology);
            this.Name = "CellBarredControl";
            this.Size = new Size(267, 83);
            this.groupBoxTechnology.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
