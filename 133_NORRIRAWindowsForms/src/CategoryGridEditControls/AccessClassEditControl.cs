/*
 * Edits an access-class value held in a BitVector32: the low 10 bits hold one QCAccessClasses0To9
 * value and the next 6 bits hold classes 10 to 15 as separate flags. Assigning SelectedObject
 * reads the current and default vectors from an IAccessClassControl, fills a drop-down and a
 * checked list, and shows the current value. User edits are written straight back into
 * AccessClassLockStatus. Commit writes either that edited vector or the default one, chosen by the
 * check box, on a background thread and then reads the stored value back. Each method that touches
 * controls re-posts itself to the UI thread with BeginInvoke when it is called from another
 * thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using NORRIRA.Domain.Addition;
using NORRIRA.Configuration;
using NORRIRA.Windows.Forms.Properties;
using System.Collections.Specialized;
using System.ComponentModel;

namespace NORRIRA.Windows.Forms.CategoryGridEditControls
{
    public class AccessClassEditControl : CategoryGridEditControl
    {
        /// <summary>
        /// NORRIRA.Domain.Addition.IAccessClassControl ()
        /// </summary>
        private IAccessClassControl AccesClassLock { get; set; }

        /// <summary>
        /// Access class
        /// </summary>
        private BitVector32 AccessClassLockStatus;

        /// <summary>
        /// Default access class
        /// </summary>
        private BitVector32 DefaultAccessClass;

        /// <summary>
        /// Mirrors the "default" check box; when true, Commit writes DefaultAccessClass instead of
        /// the edited vector, and SetBusy leaves the two inputs disabled.
        /// </summary>
        private bool SetDefault;

        /// <summary>
        /// Bits 0 to 9 of the vector, shared by all instances.
        /// </summary>
        private static BitVector32.Section AccessClass0to9bits;

        /// <summary>
        /// Bits 10 to 15, placed directly after AccessClass0to9bits.
        /// </summary>
        private static BitVector32.Section AccessClass10to15bits;

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label Class0_9;

        private System.Windows.Forms.Label Class10_15;

        private System.Windows.Forms.CheckedListBox Class10_15checkedListBox;

        private System.Windows.Forms.ComboBox AccessClass0to9;

        private System.Windows.Forms.CheckBox SetDefaultAccessClass;

        /// <summary>
        /// Getter/Setter of IAccessClassControl
        /// </summary>
        public override object SelectedObject
        {
            get
            {
                return AccesClassLock;
            }
            set
            {
                // A value that is not an IAccessClassControl is stored as null; every assignment
                // reloads the controls from the new object.
                AccesClassLock = value as IAccessClassControl;
                UpdateControl();
            }
        }

        static AccessClassEditControl()
        {
            // CreateSection(1023) reserves the 10 bits needed for values up to 1023, and passing
            // that section to the next call places the 6-bit section (values up to 63) right after
            // it, at bits 10 to 15.
            AccessClass0to9bits = BitVector32.CreateSection(1023);
            AccessClass10to15bits = BitVector32.CreateSection(63, AccessClass0to9bits);
        }

        /// <summary>
        /// Constructor of Access Class Edit Control
        /// </summary>
        public AccessClassEditControl()
        {
            InitializeComponent();
            Class0_9.Text      = Resources.StringAccessClass0_9Lock;
            Class10_15.Text    = Resources.StringAccessClass10_15Lock;
            SetDefaultAccessClass.Text = Resources.StringHeadingDefaultAccessClass;
        }

        /// <summary>
        /// Runs the write on a BackgroundWorker so the UI thread is not blocked; doneCallback runs
        /// from RunWorkerCompleted, after the lock has been written and re-read.
        /// </summary>
        public override void Commit(Action doneCallback)
        {
            this.SetBusy(true);

            BackgroundWorker bgWorker = null;
            try
            {
                bgWorker = new BackgroundWorker();
                bgWorker.DoWork += (bwSender, bwEvent) =>
                {
                    this.SetBusy(true);

                    this.IsDirty = false;

                    // The check box decides which vector is sent; the edited AccessClassLockStatus
                    // is kept either way until it is overwritten below.
                    if (SetDefault)
                    {
                        AccesClassLock.SetAccesClass(DefaultAccessClass);
                    }
                    else
                    {
                        AccesClassLock.SetAccesClass(AccessClassLockStatus);
                    }
                    
                    // The vector is re-read from the lock rather than kept, so the controls show
                    // what the lock actually holds after the write.
                    this.AccessClassLockStatus = AccesClassLock.CurrentAccessClass;

                    // This runs on the worker thread, so SelectCurrentItem marshals itself to the
                    // UI thread.
                    this.SelectCurrentItem();
                };

                bgWorker.RunWorkerCompleted += (bwSender, bwEvent) =>
                {
                    doneCallback();

                    var bgworker = bwSender as BackgroundWorker;
                    if (bgworker != null)
                    {
                        bgworker.Dispose();
                    }

                    this.SetBusy(false);
                };

                bgWorker.RunWorkerAsync();
            }
            catch
            {
                if (bgWorker != null)
                {
                    bgWorker.Dispose();
                    this.SetBusy(false);
                }

                throw;
            }

            this.SetBusy(false);
        }

        private void UpdateControl()
        {
            // Multi-threaded check
            if (this.InvokeRequired)
            {
                Action callBackDelegate = () =>
                {
                    this.UpdateControl();
                };

                this.BeginInvoke(callBackDelegate);
                return;
            }

            this.SetBusy(true);

            // Both vectors are copied from the lock before the lists are built, so
            // SelectCurrentItem reads the values just loaded.
            DefaultAccessClass = AccesClassLock.DefaultAccessClass;
            AccessClassLockStatus = AccesClassLock.CurrentAccessClass;

            // The items are added in enum order, so each description can be matched back to its
            // value by SelectCurrentItem and the change handler.
            AccessClass0to9.Items.Add(Domain.Addition.QCAccessClasses0To9.NoDefineClass.GetDescription());
            AccessClass0to9.Items.Add(Domain.Addition.QCAccessClasses0To9.Class1.GetDescription());
            AccessClass0to9.Items.Add(Domain.Addition.QCAccessClasses0To9.Class2.GetDescription());
            AccessClass0to9.Items.Add(Domain.Addition.QCAccessClasses0To9.Class3.GetDescription());
            AccessClass0to9.Items.Add(Domain.Addition.QCAccessClasses0To9.Class4.GetDescription());
            AccessClass0to9.Items.Add(Domain.Addition.QCAccessClasses0To9.Class5.GetDescription());
            AccessClass0to9.Items.Add(Domain.Addition.QCAccessClasses0To9.Class6.GetDescription());
            AccessClass0to9.Items.Add(Domain.Addition.QCAccessClasses0To9.Class7.GetDescription());
            AccessClass0to9.Items.Add(Domain.Addition.QCAccessClasses0To9.Class8.GetDescription());
            AccessClass0to9.Items.Add(Domain.Addition.QCAccessClasses0To9.Class9.GetDescription());

            // The position of each item must match its bit in the 6-bit section, because
            // SetAccessClassesInCheckBoxes checks item i from bit i.
            Class10_15checkedListBox.Items.Add(Domain.Addition.QCAccessClasses10To15ControlType.Class10.GetDescription());
            Class10_15checkedListBox.Items.Add(Domain.Addition.QCAccessClasses10To15ControlType.Class11.GetDescription());
            Class10_15checkedListBox.Items.Add(Domain.Addition.QCAccessClasses10To15ControlType.Class12.GetDescription());
            Class10_15checkedListBox.Items.Add(Domain.Addition.QCAccessClasses10To15ControlType.Class13.GetDescription());
            Class10_15checkedListBox.Items.Add(Domain.Addition.QCAccessClasses10To15ControlType.Class14.GetDescription());
            Class10_15checkedListBox.Items.Add(Domain.Addition.QCAccessClasses10To15ControlType.Class15.GetDescription());

            BackgroundWorker bgUpdateUI = null;
            try
            {
                bgUpdateUI = new BackgroundWorker();
                bgUpdateUI.DoWork += (bwSender, bwEvent) =>
                {
                    this.SetBusy(true);

                    this.SelectCurrentItem();
                };

                bgUpdateUI.RunWorkerAsync();

                bgUpdateUI.RunWorkerCompleted += (bwSender, bwEvent) =>
                {
                    this.SetBusy(false);

                    BackgroundWorker bgworker = bwSender as BackgroundWorker;
                    if(bgworker != null)
                    {
                        bgworker.Dispose();
                    }
                };
            }
            catch
            {
                if (bgUpdateUI != null)
                {
                    bgUpdateUI.Dispose();
                }

                throw;
            }

            // Clears the dirty flag raised while the lists were filled and the current item was
            // selected.
            this.IsDirty = false;
        }

        /// <summary>
        /// Shows the wait cursor and disables the inputs while a load or write runs; from a worker
        /// thread the call is posted to the UI thread.
        /// </summary>
        private void SetBusy(bool isBusy)
        {
            if (this.InvokeRequired)
            {
                Action<bool> callBackDelegate = (bw) =>
                {
                    this.SetBusy(isBusy);
                };
                this.BeginInvoke(callBackDelegate, isBusy);
                return;
            }

            this.UseWaitCursor = isBusy;

            // In default mode the inputs stay disabled even when busy ends, because the default
            // vector is written regardless of their state.
            if (!this.SetDefault)
            {
                AccessClass0to9.Enabled = !isBusy;
                Class10_15checkedListBox.Enabled = !isBusy;
            }
        }

        private void SelectCurrentItem()
        {
            if (this.InvokeRequired)
            {
                Action callBackDelegate = () =>
                {
                    this.SelectCurrentItem();
                };
                this.BeginInvoke(callBackDelegate, new object[] { });
                return;
            }

            // The 10-bit section is cast to QCAccessClasses0To9, and its description selects the
            // combo item whose text matches. Setting SelectedItem raises
            // AccessClass0to9_SelectedIndexChanged, which marks the control dirty.
            string getText0to9enu = ((QCAccessClasses0To9)this.AccessClassLockStatus[AccessClass0to9bits]).GetDescription();

            this.AccessClass0to9.SelectedItem = getText0to9enu;

            this.SetAccessClassesInCheckBoxes();
        }

        private void SetAccessClassesInCheckBoxes()
        {
            if (this.InvokeRequired)
            {
                Action callBackDelegate = () =>
                {
                    this.SetAccessClassesInCheckBoxes();
                };

                this.BeginInvoke(callBackDelegate, new object[] { });
                return;
            }
            // Example: a section value of 5 (binary 000101) checks items 0 and 2 and unchecks
            // items 1, 3, 4 and 5, as the loop tests the low bit and shifts right six times.
            var currentStatus10_15 = this.AccessClassLockStatus[AccessClass10to15bits];
            for (int i = 0; i < 6; i++, currentStatus10_15 >>= 1)
            {
                if ((currentStatus10_15 & 1) == 1)
                {
                    Class10_15checkedListBox.SetItemChecked(i, true);
                }
                else
                {
                    Class10_15checkedListBox.SetItemChecked(i, false);
                }
            }
        }

        private void AccessClass0to9_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
            // The chosen description is mapped back to its enum value and stored in bits 0 to 9,
            // leaving bits 10 to 15 unchanged.
            AccessClassLockStatus[AccessClass0to9bits] = (int)EnumDescriptionConverter
                                                         .GetEnumValue<QCAccessClasses0To9>
                                                         (AccessClass0to9.SelectedItem.ToString());
        }

        private void SetDefaultAccessClass_CheckedChanged(object sender, EventArgs e)
        {
            // Only the mode changes here; the edited vector stays as it is, so unchecking the box
            // restores the earlier edits.
            IsDirty = true;

            if (SetDefaultAccessClass.Checked)
            {
                SetDefault = true;
                AccessClass0to9.Enabled = false;
                Class10_15checkedListBox.Enabled = false;
            }
            else
            {
                SetDefault = false;
                AccessClass0to9.Enabled = true;
                Class10_15checkedListBox.Enabled = true;
            }
        }

        private void Class10_15checkedListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;

            // The section is rebuilt from every checked item, not just the clicked one. If only
            // the items for classes 10 and 12 are checked and their enum values are 1 and 4, the
            // section becomes 5. This only round-trips when each value is the single bit at that
            // item's position.
            Int32 isSelect10_15 = 0;

            foreach (var selectedItem in Class10_15checkedListBox.CheckedItems)
            {
                isSelect10_15 += (int)EnumDescriptionConverter
                                 .GetEnumValue<QCAccessClasses10To15ControlType>
                                 (selectedItem.ToString());
            }

            AccessClassLockStatus[AccessClass10to15bits] = isSelect10_15;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Class0_9 = new System.Windows.Forms.Label();
            this.Class10_15 = new System.Windows.Forms.Label();
            this.Class10_15checkedListBox = new System.Windows.Forms.CheckedListBox();
            this.AccessClass0to9 = new System.Windows.Forms.ComboBox();
            this.SetDefaultAccessClass = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // Class0_9
            // 
            this.Class0_9.AutoSize = true;
            this.Class0_9.Location = new System.Drawing.Point(21, 14);
            this.Class0_9.Name = "Class0_9";
            this.Class0_9.Size = new System.Drawing.Size(0, 13);
            this.Class0_9.TabIndex = 0;
            // 
            // Class10_15
            // 
            this.Class10_15.AutoSize = true;
            this.Class10_15.Location = new System.Drawing.Point(121, 14);
            this.Class10_15.Name = "Class10_15";
            this.Class10_15.Size = new System.Drawing.Size(0, 13);
            this.Class10_15.TabIndex = 1;
            // 
            // Class10_15checkedListBox
            // 
            this.Class10_15checkedListBox.FormattingEnabled = true;
            this.Class10_15checkedListBox.Location = new System.Drawing.Point(124, 30);
            this.Class10_15checkedListBox.Name = "Class10_15checkedListBox";
            this.Class10_15checkedListBox.Size = new System.Drawing.Size(194, 109);
            this.Class10_15checkedListBox.TabIndex = 2;
            this.Class10_15checkedListBox.SelectedIndexChanged += new System.EventHandler(this.Class10_15checkedListBox_SelectedIndexChanged);
            // 
            // AccessClass0to9
            // 
            this.AccessClass0to9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AccessClass0to9.FormattingEnabled = true;
            this.AccessClass0to9.Location = new System.Drawing.Point(23, 30);
            this.AccessClass0to9.Name = "AccessClass0to9";
            this.AccessClass0to9.Size = new System.Drawing.Size(76, 21);
            this.AccessClass0to9.TabIndex = 12;
            this.AccessClass0to9.SelectedIndexChanged += new System.EventHandler(this.AccessClass0to9_SelectedIndexChanged);
            // 
            // SetDefaultAccessClass
            // 
            this.SetDefaultAccessClass.AutoSize = true;
            this.SetDefaultAccessClass.Location = new System.Drawing.Point(23, 147);
            this.SetDefaultAccessClass.Name = "SetDefaultAccessClass";
            this.SetDefaultAccessClass.Size = new System.Drawing.Size(15, 14);
            this.SetDefaultAccessClass.TabIndex = 23;
            this.SetDefaultAccessClass.UseVisualStyleBackColor = true;
            this.SetDefaultAccessClass.CheckedChanged += new System.EventHandler(this.SetDefaultAccessClass_CheckedChanged);
            // 
            // AccessClassEditControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SetDefaultAccessClass);
            this.Controls.Add(this.AccessClass0to9);
            this.Controls.Add(this.Class10_15checkedListBox);
            this.Controls.Add(this.Class10_15);
            this.Controls.Add(this.Class0_9);
            this.Name = "AccessClassEditControl";
            this.Size = new System.Drawing.Size(395, 186);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
