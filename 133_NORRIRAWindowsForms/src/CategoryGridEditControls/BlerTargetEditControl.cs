/*
 * Edits the BLER target setting of an IBlerTarget object: the user either locks the target to a
 * value from -63 to 0 chosen in a drop-down, or picks the default mode. Setting SelectedObject
 * loads the object's lock status and current value into the control, and Commit writes the choice
 * back on a BackgroundWorker. LockStatus and blerValue are shared by the radio-button and
 * drop-down handlers, the load path and the commit path. SetBusy, UpdateControl and
 * SelectCurrentItem re-post themselves to the UI thread when called from another thread.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using NORRIRA.Windows.Forms.Properties;
using NORRIRA.Domain.Addition;

namespace NORRIRA.Windows.Forms.CategoryGridEditControls
{
    public partial class BlerTargetEditControl : CategoryGridEditControl
    {
        /// <summary>
        /// Object being edited; it is null when SelectedObject is given something that is not an
        /// IBlerTarget.
        /// </summary>
        private IBlerTarget BlerTarget;
        /// <summary>
        /// True while the lock radio button is in effect; it also decides whether SetBusy touches
        /// the drop-down.
        /// </summary>
        private bool LockStatus;
        /// <summary>
        /// Value sent when locked; it starts at -63, the first drop-down entry, and is replaced by
        /// the object's current value when the object loads as locked.
        /// </summary>
        private BlerTargetValue blerValue = new BlerTargetValue(-63);

        public BlerTargetEditControl()
        {
            InitializeComponent();
            RbBlerLock.Text = Resources.StringPlmnLock;
            RbBlerDefault.Text = Resources.StringPlmnDefault;
            labelBlerTarget.Text = Resources.StringLabelBlerTarget;
        }

        /// <summary>
        /// Runs the write on a worker thread; doneCallback is called from RunWorkerCompleted once
        /// the value has been written and read back.
        /// </summary>
        public override void Commit(Action doneCallback)
        {
            this.SetBusy(true);

            BackgroundWorker worker = null;
            try
            {
                worker = new BackgroundWorker();
                worker.DoWork += (object bwSender, DoWorkEventArgs bwEvent) =>
                {
                    this.SetBusy(true);

                    IsDirty = false;
                    // In default mode -127 is written instead of the chosen value; it lies below
                    // the drop-down range, so SelectCurrentItem later leaves the selection
                    // unchanged for it.
                    if (LockStatus)
                    {
                        BlerTarget.SetBlerTarget(blerValue);
                    }
                    else
                    {
                        BlerTarget.SetBlerTarget(new BlerTargetValue(-127));
                    }
                    // Reading the value back keeps blerValue in step with what the object reports
                    // after the write.
                    blerValue = BlerTarget.CurrentBlerTarget;
                    return;
                };
                worker.RunWorkerCompleted += (sender1, arg1) =>
                {
                    doneCallback();
                    var bw = sender1 as BackgroundWorker;
                    if (null != bw)
                    {
                        bw.Dispose();
                    }
                    this.SetBusy(false);
                };

                worker.RunWorkerAsync();
            }
            catch
            {
                // If creating or starting the worker throws, the worker is disposed and the
                // control re-enabled before the exception is rethrown.
                if (null != worker)
                {
                    worker.Dispose();
                    this.SetBusy(false);
                }
                throw;
            }

            this.SetBusy(false);
        }

        /// <summary>
        /// Loads the edited object into the controls; it is called from the SelectedObject setter.
        /// </summary>
        private void UpdateControl()
        {
            if (this.InvokeRequired)
            {
                var action = new Action(this.UpdateControl);
                this.BeginInvoke(action);
                return;
            }

            this.SetBusy(true);

            LockStatus = BlerTarget.BlerTargetStatus;

            // Fills the drop-down with 64 values, -63 through 0, so an item's index equals its
            // value plus 63.
            for (int i = -63; i <= 0; i++)
            {
                var item = new BlerTargetValue(i);
                this.blerTargetValueOption.Items.Add(item);
            }

            // In default mode blerValue keeps whatever value it already held.
            if (LockStatus)
            {
                blerValue = BlerTarget.CurrentBlerTarget;
            }

            BackgroundWorker worker = null;
            try
            {
                worker = new BackgroundWorker();
                // SelectCurrentItem is started from the worker but re-posts itself to the UI
                // thread before touching any control.
                worker.DoWork += (object bwSender, DoWorkEventArgs bwEvent) =>
                {
                    this.SetBusy(true);
                    this.SelectCurrentItem();
                };
                worker.RunWorkerAsync();

                worker.RunWorkerCompleted += (sender1, arg1) =>
                {
                    this.SetBusy(false);
                    var bw = sender1 as BackgroundWorker;
                    if (null != bw)
                    {
                        bw.Dispose();
                    }
                };
            }
            catch
            {
                if (null != worker)
                {
                    worker.Dispose();
                }
                throw;
            }

            IsDirty = false;
            this.SetBusy(false);
        }

        /// <summary>
        /// Marshals to the UI thread when needed, then shows the wait cursor and disables input
        /// while busy.
        /// </summary>
        private void SetBusy(bool isBusy)
        {
            if (this.InvokeRequired)
            {
                var action = new Action<bool>(this.SetBusy);
                this.BeginInvoke(action, isBusy);
                return;
            }

            this.UseWaitCursor = isBusy;
            RbBlerLock.Enabled = !isBusy;
            RbBlerDefault.Enabled = !isBusy;
            // In default mode the drop-down keeps the state the radio handlers gave it, so
            // becoming idle does not re-enable it.
            if (LockStatus == false)
            {
                return;
            }
            blerTargetValueOption.Enabled = !isBusy;
        }

        private void SelectCurrentItem()
        {
            if (this.InvokeRequired)
            {
                var action = new Action(this.SelectCurrentItem);
                this.BeginInvoke(action);
                return;
            }

            if (LockStatus)
            {
                RbBlerLock.Select();
            }
            else
            {
                RbBlerDefault.Select();
            }

            // Example: -63 selects index 0, -10 selects index 53 and 0 selects index 63; values
            // below -63, such as the -127 written in default mode, leave the selection unchanged.
            if (blerValue.BlerValue >= -63)
            {
                blerTargetValueOption.SelectedIndex = 63 + blerValue.BlerValue;
            }
            return;
        }

        private void blerTargetValueOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This also runs when SelectCurrentItem sets the index; the chosen item becomes the
            // value Commit sends while locked.
            IsDirty = true;
            blerValue = (BlerTargetValue)blerTargetValueOption.SelectedItem;
        }

        private void RbBlerLock_CheckedChanged(object sender, EventArgs e)
        {
            // Each radio handler runs on both check and uncheck, so IsDirty is set either way;
            // only the newly checked button changes LockStatus and the drop-down's enabled state.
            IsDirty = true;
            if (RbBlerLock.Checked)
            {
                LockStatus = true;
                blerTargetValueOption.Enabled = true;
            }
        }

        private void RbBlerDefault_CheckedChanged(object sender, EventArgs e)
        {
            IsDirty = true;
            if (RbBlerDefault.Checked)
            {
                LockStatus = false;
                blerTargetValueOption.Enabled = false;
            }
        }

        public override object SelectedObject
        {
            get
            {
                return this.BlerTarget;
            }

            set
            {
                // UpdateControl reads the object right away, so the value must implement
                // IBlerTarget.
                this.BlerTarget = value as IBlerTarget;
                this.UpdateControl();
            }
        }
    }
}
