/*
 * Lets the user view and change a phone functionality mode for the ISetPhoneFunctionality object
 * assigned through SelectedObject. UpdateControl fills the drop-down and reads the current mode on
 * a BackgroundWorker. Commit applies the chosen mode on another worker and then reselects whatever
 * mode the device reports. SetBusy, SetError and SelectCurrentItem run from worker threads, so
 * each one re-posts itself to the UI thread with BeginInvoke when needed. IsDirty is set by a
 * selection change and cleared when the list is rebuilt or a commit runs.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using NORRIRA.Core.Trace;
using NORRIRA.Domain;
using NORRIRA.Domain.Addition;

using __Resources = NORRIRA.Windows.Forms.Properties.Resources;

namespace NORRIRA.Windows.Forms.CategoryGridEditControls
{
    internal partial class AirplaneModeEditControl : CategoryGridEditControl
    {
        /// <summary>
        /// Null when the assigned object does not implement ISetPhoneFunctionality, and
        /// UpdateControl then disables the drop-down.
        /// </summary>
        private ISetPhoneFunctionality mairplaneMode = default(ISetPhoneFunctionality);

        public override object SelectedObject
        {
            get { return mairplaneMode; }
            set
            {
                // The as cast turns an object of any other type into null instead of throwing, and
                // the list is then rebuilt for the new value.
                mairplaneMode = value as ISetPhoneFunctionality;
                UpdateControl();
            }
        }

        public AirplaneModeEditControl()
        {
            InitializeComponent();
        }

        /// <param name="doneCallback"></param>
        public override void Commit(Action doneCallback)
        {
            // The drop-down is disabled before the worker starts, so the selection cannot change
            // while the mode is being applied.
            SetBusy(true);
            BackgroundWorker worker = null;
            try
            {
                worker = new BackgroundWorker();
                worker.DoWork += delegate(object bwSender, DoWorkEventArgs bwEvent)
                {
                    SetBusy(true);
                    // The flag is cleared before SetMode runs, whether or not it succeeds.
                    IsDirty = false;
                    // Off is used when nothing is selected in the drop-down.
                    PhoneFunctionality airplaneMode = PhoneFunctionality.Off;

                    if (bwEvent != null && bwEvent.Argument != null)
                    {
                        // This maps the selected display string back to its mode by matching it
                        // against the Value of each PhoneFunctionalities pair and taking that
                        // pair's Key.
                        var item = ExtendsPhoneFunctionality.PhoneFunctionalities.FirstOrDefault(x => x.Value == (string)bwEvent.Argument);
                        airplaneMode = item.Key;
                    }

                    if (!mairplaneMode.SetMode(airplaneMode))
                    {
                        // A false result shows the failure text on the heading, and an empty
                        // string clears any earlier error.
                        SetError(__Resources.StringAirplaneModeFail);
                    }
                    else
                    {
                        SetError(string.Empty);
                    }
                    
                    // The selection is reloaded from the device, so after a failed set the
                    // drop-down shows the mode that is actually in effect.
                    SelectCurrentItem(mairplaneMode.CurrentMode);
                };
                // The selected item is read here on the UI thread and passed in as the argument,
                // so DoWork never reads the combo box.
                worker.RunWorkerAsync(m_airplanemodestatus.SelectedItem as string);

                worker.RunWorkerCompleted += delegate (object bwSender, RunWorkerCompletedEventArgs bwEvent)
                {
                    SetBusy(false);

                    // The caller's callback runs only after the busy state has been cleared.
                    doneCallback.Invoke();

                    BackgroundWorker completedWorker = bwSender as BackgroundWorker;
                    if (completedWorker != null)
                    {
                        completedWorker.Dispose();
                    }
                };
            }
            catch
            {
                // This disposes the worker only if setup throws, and then rethrows the exception.
                if (worker != null)
                {
                    worker.Dispose();
                }
                throw;
            }
        }

        private void UpdateControl()
        {
            if (this.InvokeRequired)
            {
                Action invokeDelegate = UpdateControl;
                this.BeginInvoke(invokeDelegate, new object[]{ });
                return;
            }
            // Enabled is reset because an earlier null object may have left the drop-down
            // disabled.
            m_airplanemodestatus.Items.Clear();
            m_airplanemodestatus.Enabled = true;

            if (mairplaneMode != null)
            {
                // The device's own capabilities are listed when it reports them, otherwise every
                // known PhoneFunctionalities value is listed.
                if (mairplaneMode.Capabilities != null)
                {
                    foreach (var functionality in mairplaneMode.Capabilities)
                    {
                        m_airplanemodestatus.Items.Add(functionality.StringValue());
                    }               
                }
                else
                {
                    foreach (var value in ExtendsPhoneFunctionality.PhoneFunctionalities)
                    {
                        m_airplanemodestatus.Items.Add(value.Value);
                    }
                }


            }
            else
            {
                // With no object assigned, the drop-down stays empty and disabled, and no mode is
                // read.
                m_airplanemodestatus.Enabled = false;
                return;
            }

            SetBusy(true);

            BackgroundWorker worker = null;
            try
            {
                worker = new BackgroundWorker();
                worker.DoWork += delegate(object bwSender, DoWorkEventArgs bwEvent)
                {
                    SetBusy(true);
                    // The current mode is read off the UI thread, and SelectCurrentItem posts the
                    // result back to it.
                    SelectCurrentItem(mairplaneMode.CurrentMode);
                };
                worker.RunWorkerAsync();
                worker.RunWorkerCompleted += delegate(object bwSender, RunWorkerCompletedEventArgs bwEvent)
                {
                    SetBusy(false);
                    worker = bwSender as BackgroundWorker;
                    if (worker != null)
                    {
                        worker.Dispose();
                    }
                };
            }
            catch
            {
                if (worker != null)
                {
                    worker.Dispose();
                }
                throw;
            }
             
            IsDirty = false;
        }

        private void SelectCurrentItem(PhoneFunctionality airplaneMode)
        {
            if (this.InvokeRequired)
            {
                Action<PhoneFunctionality> invokeDelegate = SelectCurrentItem;
                this.BeginInvoke(invokeDelegate, new object[] { airplaneMode });
                return;
            }

            try
            {
                // Items are display strings, so the mode is converted with StringValue before it
                // is selected.
                m_airplanemodestatus.SelectedItem = airplaneMode.StringValue();

            }
            catch (NullReferenceException)
            {
                // A NullReferenceException here is reported as the device having been rebooted.
                SetError(__Resources.StringDeviceHasBeenRebooted);
            }      
        }

        private void OnSelectedChangeCommited(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void SetError(string error)
        {
            if (this.InvokeRequired)
            {
                Action<string> invokeDelegate = SetError;
                this.BeginInvoke(invokeDelegate, new object[] { error });
                return;
            }

            // Only non-empty messages are traced, while the error provider is always updated, and
            // an empty string clears its icon.
            Tracer.WriteIf(!string.IsNullOrEmpty(error), TraceCategory.Error, TraceEventType.Error, "{0}", error);

            m_errorProvider.SetError(m_heading, error);
        }

        private void SetBusy(bool isBusy)
        {
            if (this.InvokeRequired)
            {
                Action<bool> invokeDelegate = SetBusy;
                this.BeginInvoke(invokeDelegate, new object[] { isBusy });
                return;
            }

            // The wait cursor and the disabled drop-down are switched on and off together.
            this.UseWaitCursor = isBusy;
            m_airplanemodestatus.Enabled = !isBusy;
        }
    }
}
