using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using NORRIRA.Business;
using NORRIRA.Domain.Addition;
using NORRIRA.Windows.Forms.Properties;

namespace NORRIRA.Windows.Forms.CategoryGridEditControls
{
    /// <summary>
    /// One technology's cell lock in the cell lock edit control: the lock type, and the channels and channel
    /// ranges to lock on, which the cell selection dialog adds.
    /// </summary>
    public class CellLockControl : UserControl
    {
        private IContainer components;

        private GroupBox groupBoxTechnology;

        private ComboBox lockType;

        private ListBox selections;

        private Button addButton;

        private Button removeButton;

        private readonly ICellLock cellLock;

        public CellLockControl(ICellLock cellLock, Technology technology)
        {
            this.InitializeComponent();
            this.cellLock = cellLock;
            this.Technology = technology;
            this.groupBoxTechnology.Text = technology.Descriptor.Name;
            this.addButton.Text = Resources.StringAddCellSelection;
            this.removeButton.Text = Resources.StringRemoveSelected;

            CellSelectionType supported = cellLock.GetSupportedLockTypes(technology.Descriptor);
            foreach (CellSelectionType type in Enum.GetValues(typeof(CellSelectionType)))
            {
                if (type == CellSelectionType.Off || (supported & type) == type)
                {
                    this.lockType.Items.Add(type);
                }
            }

            LockInformation current = cellLock.GetCurrentLock(technology.Descriptor);
            if (current != null)
            {
                foreach (CellRangeSelection range in current.CellRangeSelection ?? Enumerable.Empty<CellRangeSelection>())
                {
                    this.selections.Items.Add(range);
                }
                foreach (CellSelection selection in current.CellSelection ?? Enumerable.Empty<CellSelection>())
                {
                    this.selections.Items.Add(selection);
                }
                this.DisableHandover = current.DisableHandover;
            }

            this.lockType.SelectedItem = current != null ? current.CellSelectionType : CellSelectionType.Off;
        }

        public Technology Technology { get; private set; }

        public CellSelectionType CellSelectionType
        {
            get { return this.GetSelected(); }
        }

        public IEnumerable<CellRangeSelection> CellRangeSelection
        {
            get { return this.GetItems<CellRangeSelection>(); }
        }

        public IEnumerable<CellSelection> CellSelection
        {
            get { return this.GetItems<CellSelection>(); }
        }

        public bool DisableHandover { get; private set; }

        internal Action<bool> OnBusy { get; set; }

        private CellSelectionType GetSelected()
        {
            if (this.InvokeRequired)
            {
                Func<CellSelectionType> selected = this.GetSelected;
                return (CellSelectionType)this.Invoke(selected);
            }
            return this.lockType.SelectedItem is CellSelectionType ? (CellSelectionType)this.lockType.SelectedItem : CellSelectionType.Off;
        }

        private IEnumerable<T> GetItems<T>()
        {
            if (this.InvokeRequired)
            {
                Func<IEnumerable<T>> items = this.GetItems<T>;
                return (IEnumerable<T>)this.Invoke(items);
            }
            return this.selections.Items.OfType<T>().ToList();
        }

        private void OnAdd(object sender, EventArgs e)
        {
            using (var dialog = new CellLockSelectionDialog(this.cellLock, this.Technology))
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                var cells = this.GetItems<CellSelection>().ToList();
                var ranges = this.GetItems<CellRangeSelection>().ToList();
                if (dialog.CellSelection != null)
                {
                    cells.Add(dialog.CellSelection);
                }
                if (dialog.CellRangeSelection != null)
                {
                    ranges.Add(dialog.CellRangeSelection);
                }

                string error;
                if (cells.Count > this.cellLock.GetMaximumNumberOfChannels(this.Technology.Descriptor)
                    || ranges.Count > this.cellLock.GetMaximumNumberOfRanges(this.Technology.Descriptor))
                {
                    MessageBox.Show(Resources.StringCellSelectionFail, Resources.StringSelectionInformation, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (!this.cellLock.ValidateChannelSelection(cells, out error))
                {
                    MessageBox.Show(error, Resources.StringSelectionInformation, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                if (dialog.CellRangeSelection != null)
                {
                    this.selections.Items.Add(dialog.CellRangeSelection);
                }
                if (dialog.CellSelection != null)
                {
                    this.selections.Items.Add(dialog.CellSelection);
                }
                this.DisableHandover = dialog.DisableHandover;
            }
        }

        private void OnRemove(object sender, EventArgs e)
        {
            while (this.selections.SelectedItems.Count > 0)
            {
                this.selections.Items.Remove(this.selections.SelectedItems[0]);
            }
        }

        private void OnFormatSelection(object sender, ListControlConvertEventArgs e)
        {
            var range = e.ListItem as CellRangeSelection;
            var cell = e.ListItem as CellSelection;
            if (range != null)
            {
                e.Value = string.Format(CultureInfo.CurrentCulture, "{0} - {1}", range.StartChannel.ChannelNumber, range.StopChannel.ChannelNumber);
            }
            else if (cell != null)
            {
                var codes = cell.Codes ?? Enumerable.Empty<ushort>();
                e.Value = codes.Any()
                    ? string.Format(CultureInfo.CurrentCulture, "{0}: {1}", cell.Channel.ChannelNumber, string.Join(", ", codes))
                    : cell.Channel.ChannelNumber.ToString(CultureInfo.CurrentCulture);
            }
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
            this.groupBoxTechnology = new GroupBox();
            this.lockType = new ComboBox();
            this.selections = new ListBox();
            this.addButton = new Button();
            this.removeButton = new Button();
            this.groupBoxTechnology.SuspendLayout();
            this.SuspendLayout();

            this.groupBoxTechnology.Controls.Add(this.lockType);
            this.groupBoxTechnology.Controls.Add(this.selections);
            this.groupBoxTechnology.Controls.Add(this.addButton);
            this.groupBoxTechnology.Controls.Add(this.removeButton);
            this.groupBoxTechnology.Location = new Point(3, 3);
            this.groupBoxTechnology.Name = "groupBoxTechnology";
            this.groupBoxTechnology.Size = new Size(294, 150);
            this.groupBoxTechnology.TabIndex = 0;
            this.groupBoxTechnology.TabStop = false;

            this.lockType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.lockType.FormattingEnabled = true;
            this.lockType.Location = new Point(6, 19);
            this.lockType.Name = "lockType";
            this.lockType.Size = new Size(164, 21);
            this.lockType.TabIndex = 1;

            this.selections.FormattingEnabled = true;
            this.selections.Location = new Point(6, 46);
            this.selections.Name = "selections";
            this.selections.SelectionMode = SelectionMode.MultiExtended;
            this.selections.Size = new Size(164, 95);
            this.selections.TabIndex = 2;
            this.selections.Format += new ListControlConvertEventHandler(this.OnFormatSelection);

            this.addButton.Location = new Point(176, 46);
            this.addButton.Name = "addButton";
            this.addButton.Size = new Size(110, 23);
            this.addButton.TabIndex = 3;
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new EventHandler(this.OnAdd);

            this.removeButton.Location = new Point(176, 75);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new Size(110, 23);
            this.removeButton.TabIndex = 4;
            this.removeButton.UseVisualStyleBackColor = true;
            this.removeButton.Click += new EventHandler(this.OnRemove);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxTechnology);
            this.Name = "CellLockControl";
            this.Size = new Size(300, 156);
            this.groupBoxTechnology.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
