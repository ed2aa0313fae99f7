/*
 * Shows one lock editor per technology of an ICellLock and applies the edited settings as a single
 * lock. Setting SelectedObject stores the lock and rebuilds the child controls. The rebuild runs
 * on a BackgroundWorker, and each change to the UI is posted back to the control's thread through
 * BeginInvoke. Commit runs on a second worker, which reads the CellLockControl children, calls
 * Lock with all of them, then asks for each technology's current lock before the caller's callback
 * runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using NORRIRA.Configuration;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Addition;
using NORRIRA.Windows.Forms.Properties;

namespace NORRIRA.Windows.Forms.CategoryGridEditControls {
    public class CellLockEditControl : CategoryGridEditControl {
        #region fields
        ICellLock cellLock;
        IContainer components;
        ErrorProvider errorProvider;
        #endregion

        public CellLockEditControl() {
            InitializeComponent();
        }

        #region properties
        /// <summary>
        /// The getter returns null in every case. The setter stores null for anything that is not
        /// an ICellLock, and then the rebuild only clears the panel.
        /// </summary>
        public override object SelectedObject {
            get {
                return null;
            }
            set {
                this.cellLock = value as ICellLock;
                UpdateControl();
            }
        }
        #endregion

        #region overrides
        /// <summary>
        /// doneCallback runs from RunWorkerCompleted, after the worker body finishes, whether or
        /// not the body threw. If creating or starting the worker throws, the worker is disposed,
        /// the exception is rethrown and the callback is not called.
        /// </summary>
        public override void Commit(Action doneCallback) {
            BackgroundWorker worker = null;
            try {
                worker = new BackgroundWorker();
                worker.DoWork += Commit;
                worker.RunWorkerCompleted +=
                    delegate (object bwSender, RunWorkerCompletedEventArgs bwEvent) {
                        doneCallback();
                        BackgroundWorker sender = bwSender as BackgroundWorker;
                        if (sender != null) {
                            sender.Dispose();
                        }
                    };
                worker.RunWorkerAsync();
            } catch {
                if (worker != null) {
                    worker.Dispose();
                }
                throw;
            }
        }
        #endregion

        #region methods
        void UpdateControl() {
            Action action;
            object[] empty;

            // When called off the control's thread, the method queues itself on that thread and
            // returns, so the code below always runs there.
            if (this.InvokeRequired) {
                action = UpdateControl;
                empty = new object[] { };
                BeginInvoke(action, empty);
                return;
            }

            // Removing the previous children means the Commit method sees only the editors built
            // for the current lock.
            this.Controls.Clear();

            // The worker delegate captures location and moves it downward. For example, with
            // editors 120 and 80 high, they sit at Y 0 and Y 170, and the label lands at X 3, Y
            // 300.
            Point location = new Point();

            if (this.cellLock != null) {
                BackgroundWorker worker = null;
                try {
                    worker = new BackgroundWorker();
                    worker.DoWork += delegate (object bwSender, DoWorkEventArgs bwEvent) {
                        SetBusy(true);

                        // Each CellLockControl is built on the worker thread. AddControl then
                        // posts it to the control's thread, in the order of Capabilities.
                        foreach (NORRIRA.Business.Technology technology in this.cellLock.Capabilities) {
                            CellLockControl lockControl = new CellLockControl(this.cellLock, technology);
                            lockControl.OnBusy = OnBusy;
                            lockControl.Location = location;

                            // Leaves a 50-pixel gap below each editor.
                            location.Y += lockControl.Height + 50;

                            AddControl(lockControl);
                        }

                        Label label = new Label();
                        label.Text = this.cellLock.Information;
                        location.X = 3;
                        label.Location = location;
                        // Wraps the information text within 294 by 100 pixels.
                        label.MaximumSize = new System.Drawing.Size(294, 100);
                        label.AutoSize = true;

                        AddControl(label);
                    };
                    worker.RunWorkerAsync();

                    // Clears the wait cursor, marks the editor dirty so the new lock can be
                    // committed, and disposes the worker.
                    worker.RunWorkerCompleted += delegate (object bwSender, RunWorkerCompletedEventArgs bwEvent) {
                        SetBusy(false);
                        base.IsDirty = true;

                        BackgroundWorker sender = bwSender as BackgroundWorker;
                        if (sender != null) {
                            sender.Dispose();
                        }
                    };

                    // Won't be disposed by outer try-catch block
                    worker = null;
                } catch {
                    if (worker != null) {
                        worker.Dispose();
                    }
                    throw;
                }
            }
        }

        void AddControl(Control control) {
            if (this.InvokeRequired) {
                Action<Control> action = AddControl;
                object[] control1 = new object[] { control };
                BeginInvoke(action, control1);
                return;
            }

            this.Controls.Add(control);
        }

        /// <summary>
        /// Passed to every CellLockControl, so the whole editor is disabled while any child reports
        /// it is busy.
        /// </summary>
        void OnBusy(bool busy) {
            if (InvokeRequired) {
                Action<bool> action = OnBusy;
                object[] empty = new object[] { busy };
                BeginInvoke(action, empty);
                return;
            }

            this.Enabled = !busy;
        }

        /// <summary>
        /// Traces only a non-empty message. It attaches the message to the last child, which is the
        /// information label once a rebuild has completed.
        /// </summary>
        void SetError(string error) {
            if (InvokeRequired) {
                Action<string> action = SetError;
                object[] err = new object[] { error };
                BeginInvoke(action, err);
                return;
            }

            Tracer.WriteIf(!string.IsNullOrEmpty(error), TraceCategory.Configuration, TraceEventType.Error, Resources.StringFormatMessageLock, error);

            if (this.Controls.Count > 0) {
                errorProvider.SetError(this.Controls[this.Controls.Count - 1], error);
            }
        }

        void SetBusy(bool isBusy) {
            if (InvokeRequired) {
                Action<bool> action = SetBusy;
                object[] busy = new object[] { isBusy };
                BeginInvoke(action, busy);
                return;
            }

            this.UseWaitCursor = isBusy;
        }
        #endregion

        #region methods
        /// <summary>
        /// components owns the ErrorProvider, so disposing it releases the provider too.
        /// </summary>
        protected override void Dispose(Boolean disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        void InitializeComponent() {
            this.components = new Container();
            this.errorProvider = new ErrorProvider(components);

            ((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
            this.SuspendLayout();

            errorProvider.ContainerControl = this;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CellLockEditControl";
            this.Size = new System.Drawing.Size(462, 200);

            ((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region methods
        /// <summary>
        /// Worker body for Commit. The information label is skipped, so the list holds one
        /// LockInformation per CellLockControl, in child order.
        /// </summary>
        private void Commit(object obj, DoWorkEventArgs arg) {
            bool handover;
            List<LockInformation> lockInformations = new List<LockInformation>();

            foreach (object child in this.Controls) {
                CellLockControl lockControl = child as CellLockControl;

                if (lockControl != null) {
                    CellSelectionType cellSelectionType = lockControl.CellSelectionType;

                    NORRIRA.Business.Technology technology = lockControl.Technology;

                    IEnumerable<CellRangeSelection> cellRangeSelection = lockControl.CellRangeSelection;

                    IEnumerable<CellSelection> cellSelection = lockControl.CellSelection;

                    handover = lockControl.DisableHandover;

                    LockInformation lockInformation =
                        new LockInformation(cellSelectionType, technology.Descriptor, cellRangeSelection, cellSelection, handover);
                    lockInformations.Add(lockInformation);
                }
            }

            // All settings go in one call. An exception here ends the worker and reaches
            // RunWorkerCompleted as an error.
            this.cellLock.Lock(lockInformations);

            // The returned locks are discarded. A NullReferenceException is reported with the
            // device-rebooted message, and other exceptions propagate.
            try {
                foreach (LockInformation lockInformation in lockInformations) {
                    this.cellLock.GetCurrentLock(lockInformation.Technology);
                }
            } catch (NullReferenceException) {
                SetError(Resources.StringDeviceHasBeenRebooted);
            }
        }
        #endregion
    }
}
