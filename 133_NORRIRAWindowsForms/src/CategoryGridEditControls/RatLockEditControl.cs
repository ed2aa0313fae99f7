/*
 * Lets the user choose which technologies a lock on an IMultiRatLock object allows, and applies
 * that choice. Setting SelectedObject fills the checked list with every technology found in any
 * supported lock combination. A background worker then reads CurrentLock and checks the matching
 * items. Commit sends the checked technologies to Lock on a background worker and then re-reads
 * CurrentLock. Methods that touch controls re-post themselves to the UI thread with BeginInvoke,
 * and SetBusy disables the list while a worker is pending.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Addition;
using NORRIRA.Windows.Forms.Properties;
using Tracer = NORRIRA.Core.Trace.Tracer;

#endregion

namespace NORRIRA.Windows.Forms.CategoryGridEditControls
{
    internal class RatLockEditControl : CategoryGridEditControl
    {
        /// <summary>
        /// Holds the edited object. It is null when SelectedObject receives anything that does not
        /// implement IMultiRatLock, and UpdateControl then leaves the list empty and disabled.
        /// </summary>
        private IMultiRatLock ratLockAddition;
        private IContainer components;
        private ErrorProvider m_errorProvider;
        private CheckedListBox m_technologies;
        private Label m_heading;
        private Button selectAllButton;
        private Label rebootLabel;

        public override object SelectedObject
        {
            get => ratLockAddition;
            set
            {
                ratLockAddition = value as IMultiRatLock;
                UpdateControl();
            }
        }

        public RatLockEditControl()
        {
            InitializeComponent();
            // Every check change goes through OnItemCheck, which marks the control dirty and
            // checks the at-least-one rule.
            m_technologies.ItemCheck += OnItemCheck;
        }

        public override void Commit(Action doneCallback)
        {
            // With nothing checked, Lock is not called and the caller is notified at once.
            if (m_technologies.CheckedItems.Count != 0)
            {
                SetBusy(true);
                BackgroundWorker worker = null;
                try
                {
                    worker = new BackgroundWorker();
                    worker.DoWork += (bwSender, bwEvent) =>
                                         {
                                             var error = string.Empty;
                                             SetBusy(true);
                                             IsDirty = false;
                                             var technologies = new List<TechnologyDescriptor>();
                                             if (bwEvent != null && bwEvent.Argument != null)
                                             {
                                                 var checkedTechnologies = ((CheckedListBox.CheckedItemCollection)bwEvent.Argument).Cast<TechnologyDescriptor>().ToList();
                                                 // A full selection is sent to Lock as an empty list.
                                                 // For example, 3 of 3 checked gives [], while 2 of 3
                                                 // checked gives those 2. This matches
                                                 // SelectCurrentItems, which treats an empty current
                                                 // lock as all checked.
                                                 if (checkedTechnologies.Count != m_technologies.Items.Count)
                                                 {
                                                     technologies.AddRange(checkedTechnologies);
                                                 }
                                             }
                                             try
                                             {
                                                 // A false result or an ArgumentException becomes the
                                                 // error text shown by SetError. Other exceptions are
                                                 // not caught here.
                                                 if (!ratLockAddition.Lock(technologies))
                                                 {
                                                     error = Resources.StringLockFail;
                                                 }
                                             }
                                             catch (ArgumentException ex)
                                             {
                                                 error = ex.Message;
                                             }
                                             // CurrentLock is read again after the attempt,
                                             // whether or not Lock succeeded, so the checks follow
                                             // what the object now reports.
                                             SelectCurrentItems(ratLockAddition.CurrentLock);
                                             SetError(error);
                                         };
                    // The checked-items collection becomes the worker argument, which DoWork casts
                    // back and reads.
                    worker.RunWorkerAsync(m_technologies.CheckedItems);
                    worker.RunWorkerCompleted += (bwSender, bwEvent) =>
                                                     {
                                                         // Completion clears the busy state, reports back
                                                         // through doneCallback and disposes the worker that
                                                         // raised the event.
                                                         SetBusy(false);
                                                         doneCallback();
                                                         var bw = bwSender as BackgroundWorker;
                                                         bw?.Dispose();
                                                     };
                }
                catch
                {
                    // The worker is disposed only if setup throws before the completion handler
                    // can dispose it, and the exception is rethrown.
                    worker?.Dispose();
                    throw;
                }
            }
            else
            {
                doneCallback();
            }
        }

        private void UpdateControl()
        {
            // Re-posts itself to the UI thread, because the list can only be rebuilt there.
            if (InvokeRequired)
            {
                Action action = UpdateControl;
                BeginInvoke(action, new object[0]);
                return;
            }

            m_technologies.Items.Clear();
            m_technologies.Enabled = true;
            if (ratLockAddition != null)
            {
                rebootLabel.Text = ratLockAddition.IsDeviceRebooted ? Resources.StringRatLockReboot : string.Empty;
                // Flattens all supported combinations into one list that holds each technology
                // once. For example, combinations {A,B} and {B,C} give items A, B, C in that
                // order. The duplicate test depends on how TechnologyDescriptor defines equality.
                foreach (var technologies in ratLockAddition.SupportedLockCombinations)
                {
                    foreach (var technology in technologies)
                    {
                        if (!m_technologies.Items.Contains(technology))
                        {
                            m_technologies.Items.Add(technology);
                        }
                    }
                }
            }
            else
            {
                m_technologies.Enabled = false;
                return;
            }
            // CurrentLock is read on a background worker, and SelectCurrentItems posts the
            // checking back to the UI thread.
            SetBusy(true);
            BackgroundWorker worker = null;
            try
            {
                worker = new BackgroundWorker();
                worker.DoWork += (bwSender, bwEvent) =>
                                     {
                                         SetBusy(true);
                                         SelectCurrentItems(ratLockAddition.CurrentLock);
                                     };

                worker.RunWorkerAsync();
                worker.RunWorkerCompleted += (bwSender, bwEvent) =>
                                                 {
                                                     SetBusy(false);
                                                     var bw = bwSender as BackgroundWorker;
                                                     if (bw != null)
                                                     {
                                                         bw.Dispose();
                                                     }
                                                 };
            }
            catch
            {
                worker?.Dispose();
                throw;
            }
            IsDirty = false;
        }

        private void SelectCurrentItems(IEnumerable<TechnologyDescriptor> ratLock)
        {
            if (InvokeRequired)
            {
                Action<IEnumerable<TechnologyDescriptor>> action = SelectCurrentItems;
                BeginInvoke(action, new object[] { ratLock });
                return;
            }

            try
            {
                // A null or empty lock is treated as no restriction, so every listed item is
                // checked.
                if ((ratLock == null) || (ratLock.Count() == 0))
                {
                    // nothing is set in the Ms, check all in the device
                    CheckAll(true);
                }
                else
                {
                    foreach (var technology in ratLock)
                    {
                        // Each locked technology is matched by equality against the items added in
                        // UpdateControl.
                        var index = m_technologies.Items.IndexOf(technology);
                        m_technologies.SetItemChecked(index, true);
                    }
                }
            }
            catch (NullReferenceException)
            {
                // A NullReferenceException raised while reading or matching the lock is not
                // rethrown; it is reported with the device-rebooted message instead.
                SetError(Resources.StringDeviceHasBeenRebooted);
            }
        }

        private void CheckAll(bool check)
        {
            // Each SetItemChecked call raises ItemCheck, so checking or clearing all items also
            // marks the control dirty.
            for (var index = 0; index < m_technologies.Items.Count; index++)
            {
                m_technologies.SetItemChecked(index, check);
            }
        }

        private void OnItemCheck(object sender, ItemCheckEventArgs e)
        {
            IsDirty = true;
            // ItemCheck fires before the change is applied, so CheckedItems still includes the
            // item being cleared. A count of 1 with NewValue Unchecked therefore means the last
            // checked item is being removed. The uncheck still happens; only the error is shown.
            if ((m_technologies.CheckedItems.Count == 1) && (e.NewValue == CheckState.Unchecked))
            {
                SetError(Resources.StringMustWorkOnAtLeastOneTechnology);
            }
            else
            {
                SetError(string.Empty);
            }
        }

        private void OnSelectDeselectAll(object sender, EventArgs e)
        {
            // If any item is unchecked, the button checks all of them; only when every item is
            // checked does it clear them. With an empty list, 0 < 0 is false and clearing does
            // nothing.
            if (m_technologies.CheckedItems.Count < m_technologies.Items.Count)
            {
                CheckAll(true);
            }
            else
            {
                CheckAll(false);
            }
        }

        /// <summary>
        ///     Sets the error.
        /// </summary>
        /// <param name="error"> The error. </param>
        private void SetError(string error)
        {
            if (InvokeRequired)
            {
                Action<string> action = SetError;
                BeginInvoke(action, new object[] { error });
                return;
            }

            // Only non-empty errors are traced. An empty string clears the error icon beside the
            // heading.
            Tracer.WriteIf(!string.IsNullOrEmpty(error), TraceCategory.UI, TraceEventType.Error, "Setting error: {0}", error);
            m_errorProvider.SetError(m_heading, error);
        }

        private void SetBusy(bool isBusy)
        {
            if (InvokeRequired)
            {
                Action<bool> action = SetBusy;
                BeginInvoke(action, new object[] { isBusy });
                return;
            }

            // While busy, the control shows the wait cursor and the list is disabled so checks
            // cannot change during a worker run.
            UseWaitCursor = isBusy;
            m_technologies.Enabled = !isBusy;
        }

        #region Component Designer generated code

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"> true if managed resources should be disposed; otherwise, false. </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            m_errorProvider = new ErrorProvider(components);
            rebootLabel = new Label();
            m_technologies = new CheckedListBox();
            m_heading = new Label();
            selectAllButton = new Button();
            ((ISupportInitialize)m_errorProvider).BeginInit();
            SuspendLayout();
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            m_errorProvider.ContainerControl = this;
            m_technologies.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                                                     | AnchorStyles.Right)));
            m_technologies.CheckOnClick = true;
            m_technologies.FormattingEnabled = true;
            m_technologies.Location = new System.Drawing.Point(2, 3);
            m_technologies.Name = "m_technologies";
            m_technologies.Size = new System.Drawing.Size(145, 94);
            m_technologies.TabIndex = 2;
            rebootLabel.AutoSize = true;
            rebootLabel.Location = new System.Drawing.Point(3, 100);
            rebootLabel.Name = "rebootLabel";
            rebootLabel.Size = new System.Drawing.Size(141, 13);
            rebootLabel.TabIndex = 5;
            rebootLabel.Text = "* To see options reboot device";
            m_heading.AutoSize = true;
            m_heading.Location = new System.Drawing.Point(3, 12);
            m_heading.Name = "m_heading";
            m_heading.Size = new System.Drawing.Size(0, 13);
            m_heading.TabIndex = 3;
            selectAllButton.Location = new System.Drawing.Point(3, 128);
            selectAllButton.Name = "selectAllButton";
            selectAllButton.Size = new System.Drawing.Size(111, 23);
            selectAllButton.TabIndex = 4;
            selectAllButton.Text = "Select/Deselect All";
            selectAllButton.UseVisualStyleBackColor = true;
            selectAllButton.Click += OnSelectDeselectAll;
            Controls.Add(rebootLabel);
            Controls.Add(selectAllButton);
            Controls.Add(m_heading);
            Controls.Add(m_technologies);
            Name = "RatLockEditControl";
            ((ISupportInitialize)m_errorProvider).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
