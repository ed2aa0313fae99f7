/*
 * Lets the user choose which network interface an IWifiHotspotPairing object pairs over, using a
 * drop-down list of interfaces. Assigning SelectedObject fills the list with a blank entry
 * followed by one NicItem for each available interface. A BackgroundWorker then reads
 * CurrentInterface and selects the matching entry. Commit calls Pair on a worker with the selected
 * interface, shows a failure through the error provider and selects the current interface again.
 * SetBusy, SetError, SelectCurrentItem and UpdateControl all check InvokeRequired and post
 * themselves to the UI thread, so the worker code can call them directly.
 */
namespace NORRIRA.Windows.Forms.CategoryGridEditControls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using NORRIRA.Core.Trace;
    using NORRIRA.Domain.Addition;

    /// <summary>
    /// Control for pairing staring and neighbor wifi hot spots.
    /// </summary>
    internal class WifiHotspotPairingControl : CategoryGridEditControl
    {
        /// <summary>
        /// The hot spots
        /// </summary>
        private IWifiHotspotPairing wifiHotspotPairing;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The available network interfaces.
        /// </summary>
        private System.Windows.Forms.ComboBox availableInterfaces;

        /// <summary>
        /// The label of the available network interfaces.
        /// </summary>
        private System.Windows.Forms.Label availableInterfacesLabel;

        /// <summary>
        /// The error provider.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider;

        /// <summary>
        /// Initializes a new instance of the <see cref="WifiHotspotPairingControl" /> class.
        /// </summary>
        public WifiHotspotPairingControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the selected object.
        /// </summary>
        public override object SelectedObject
        {
            get
            {
                return this.wifiHotspotPairing;
            }

            set
            {
                // A value that is not an IWifiHotspotPairing becomes null, and UpdateControl then
                // empties and disables the list.
                this.wifiHotspotPairing = value as IWifiHotspotPairing;
                this.UpdateControl();
            }
        }

        /// <summary>
        /// Commit changes to the server
        /// </summary>
        /// <param name="doneCallback">Callback that gets invoked when the list has been committed.</param>
        public override void Commit(Action doneCallback)
        {
            // Shows the wait cursor and disables the list before the worker starts; the completion
            // handler undoes this.
            this.SetBusy(true);

            BackgroundWorker worker = null;

            try
            {
                worker = new BackgroundWorker();

                worker.DoWork += (object bwSender, DoWorkEventArgs bwEvent) =>
                {
                    // This runs on a worker thread, so SetBusy reaches the controls through
                    // BeginInvoke.
                    this.SetBusy(true);
                    this.IsDirty = false;

                    System.Net.NetworkInformation.NetworkInterface nic = null;
                    // When nothing is selected, or the blank entry is selected, nic stays null and
                    // Pair is called with null.
                    if (bwEvent != null && bwEvent.Argument != null)
                    {
                        var item = bwEvent.Argument as NicItem;
                        if (item != null)
                        {
                            nic = item.NetworkInterface;
                        }
                    }

                    // A successful Pair passes an empty string, which clears any earlier error; a
                    // failed Pair shows StringPairFail beside the label.
                    this.SetError(this.wifiHotspotPairing.Pair(nic) ? string.Empty : Properties.Resources.StringPairFail);
                    // CurrentInterface is read on the worker thread after pairing, and
                    // SelectCurrentItem applies the selection on the UI thread.
                    this.SelectCurrentItem(this.wifiHotspotPairing.CurrentInterface);
                };

                // The selected item is read here on the calling thread and passed to the worker as
                // its argument, so DoWork never reads the combo box itself.
                worker.RunWorkerAsync(this.availableInterfaces.SelectedItem as NicItem);

                // When the worker completes, this handler re-enables the list, calls doneCallback
                // and disposes the worker.
                worker.RunWorkerCompleted += (object bwSender, RunWorkerCompletedEventArgs bwEvent) =>
                {
                    this.SetBusy(false);
                    doneCallback();
                    var bg = bwSender as BackgroundWorker;
                    if (bg != null)
                    {
                        bg.Dispose();
                    }
                };
            }
            catch
            {
                // Only a failure while setting up the worker reaches this block; it disposes the
                // worker and rethrows.
                if (worker != null)
                {
                    worker.Dispose();
                }

                throw;
            }
        }

        /// <summary>
        /// Update the control.
        /// </summary>
        private void UpdateControl()
        {
            // A call from another thread is posted to the UI thread with an empty argument array,
            // and the rebuild happens there.
            if (this.InvokeRequired)
            {
                Action arg = this.UpdateControl;
                object[] args = new object[] { };
                this.BeginInvoke(arg, args);
                return;
            }

            this.availableInterfaces.Items.Clear();
            // With no pairing object the list stays empty and disabled, and no lookup starts.
            if (this.wifiHotspotPairing == null)
            {
                this.availableInterfaces.Enabled = false;
                return;
            }

            this.availableInterfaces.Enabled = true;
            // The first entry wraps a null interface and shows as an empty string;
            // SelectCurrentItem selects index 0 when there is no current interface, and committing
            // that entry passes null to Pair.
            this.availableInterfaces.Items.Add(new NicItem(null));

            foreach (var item in this.wifiHotspotPairing.AvailableInterfaces)
            {
                this.availableInterfaces.Items.Add(new NicItem(item));
            }

            this.SetBusy(true);

            BackgroundWorker worker = null;

            try
            {
                worker = new BackgroundWorker();

                // CurrentInterface is read on a worker thread, and the matching entry is selected
                // later on the UI thread.
                worker.DoWork += (object bwSender, DoWorkEventArgs bwEvent) =>
                {
                    this.SetBusy(true);
                    this.SelectCurrentItem(this.wifiHotspotPairing.CurrentInterface);
                };

                worker.RunWorkerAsync();

                worker.RunWorkerCompleted += (object bwSender, RunWorkerCompletedEventArgs bwEvent) =>
                {
                    this.SetBusy(false);
                    var bg = bwSender as BackgroundWorker;
                    if (bg != null)
                    {
                        bg.Dispose();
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

            // The control is marked clean once the list has been rebuilt and the lookup has
            // started.
            this.IsDirty = false;
        }

        /// <summary>
        /// Select item.
        /// </summary>
        /// <param name="nic">The network interface</param>
        private void SelectCurrentItem(System.Net.NetworkInformation.NetworkInterface nic)
        {
            #region Pre conditions

            // Worker threads call this method, so the lookup and selection are posted to the UI
            // thread.
            if (this.InvokeRequired)
            {
                Action<System.Net.NetworkInformation.NetworkInterface> arg = this.SelectCurrentItem;
                object[] args = new object[] { nic };
                this.BeginInvoke(arg, args);
                return;
            }

            #endregion

            try
            {
                // Entries are matched by interface Name, so an interface object that is a
                // different instance from the one in the list still matches. The first match wins,
                // and the selection stays unchanged when no entry matches.
                if (nic != null)
                {
                    foreach (var item in this.availableInterfaces.Items)
                    {
                        var newItem = item as NicItem;
                        if (newItem != null)
                        {
                            if (newItem.NetworkInterface != null)
                            {
                                if (newItem.NetworkInterface.Name == nic.Name)
                                {
                                    this.availableInterfaces.SelectedItem = newItem;
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Index 0 is the blank entry that UpdateControl always adds first.
                    this.availableInterfaces.SelectedIndex = 0;
                }
            }
            catch (NullReferenceException)
            {
                // A null reference hit while matching is shown to the user as the pairing-failure
                // message instead of being thrown.
                this.SetError(Properties.Resources.StringPairFail);
            }
        }

        /// <summary>
        /// On selected change commited.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnSelectedChangeCommited(object sender, EventArgs e)
        {
            // This handler is wired to SelectedIndexChanged, which fires for programmatic
            // selection changes as well as for user choices.
            this.IsDirty = true;
        }

        /// <summary>
        /// Set the error message.
        /// </summary>
        /// <param name="error">The error message.</param>
        private void SetError(string error)
        {
            #region Pre conditions

            if (this.InvokeRequired)
            {
                Action<string> arg = this.SetError;
                object[] args = new object[] { error };
                this.BeginInvoke(arg, args);
                return;
            }

            #endregion

            // The trace entry is written only for a non-empty error, with the error text passed as
            // the format argument.
            Tracer.WriteIf(!string.IsNullOrEmpty(error), TraceCategory.Error, TraceEventType.Verbose, Properties.Resources.StringPairFail, new object[] { error });

            // An empty string removes the error icon beside the label.
            this.errorProvider.SetError(this.availableInterfacesLabel, error);
        }

        /// <summary>
        /// Set busy.
        /// </summary>
        /// <param name="isBusy">True if needs to be set busy.</param>
        private void SetBusy(bool isBusy)
        {
            if (this.InvokeRequired)
            {
                Action<bool> arg = this.SetBusy;
                object[] args = new object[] { isBusy };
                this.BeginInvoke(arg, args);
            }
            else
            {
                // Busy state shows the wait cursor and locks the list so the selection cannot
                // change during a worker run.
                this.UseWaitCursor = isBusy;
                this.availableInterfaces.Enabled = !isBusy;
            }
        }

        #region Inner class

        /// <summary>
        /// Combo box item which can display a network interface.
        /// </summary>
        private class NicItem
        {
            /// <summary>
            /// The network interface.
            /// </summary>
            private System.Net.NetworkInformation.NetworkInterface networkInterface;

            /// <summary>
            /// Initializes a new instance of the NicItem class.
            /// </summary>
            /// <param name="nic">The network interface.</param>
            internal NicItem(System.Net.NetworkInformation.NetworkInterface nic)
            {
                // A null interface is allowed and stands for the blank entry.
                this.NetworkInterface = nic;
            }

            /// <summary>
            /// Gets the network interface.
            /// </summary>
            internal System.Net.NetworkInformation.NetworkInterface NetworkInterface
            {
                get
                {
                    return this.networkInterface;
                }

                private set
                {
                    this.networkInterface = value;
                }
            }

            /// <summary>
            /// Returns a <see cref="System.String" /> that represents this instance.
            /// </summary>
            /// <returns>
            /// A <see cref="System.String" /> that represents this instance.
            /// </returns>
            public override string ToString()
            {
                // The combo box displays the value returned by ToString, so the blank entry shows
                // nothing and every other entry shows the interface Description.
                if (this.NetworkInterface == null)
                {
                    return string.Empty;
                }

                return this.NetworkInterface.Description;
            }
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The error provider was created with the components container, so disposing the
                // container also disposes the error provider.
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize the component
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WifiHotspotPairingControl));
            this.availableInterfaces = new System.Windows.Forms.ComboBox();
            this.availableInterfacesLabel = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // availableInterfaces
            // 
            this.availableInterfaces.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.availableInterfaces.FormattingEnabled = true;
            resources.ApplyResources(this.availableInterfaces, "availableInterfaces");
            this.availableInterfaces.Name = "availableInterfaces";
            this.availableInterfaces.SelectedIndexChanged += new System.EventHandler(this.OnSelectedChangeCommited);
            // 
            // availableInterfacesLabel
            // 
            resources.ApplyResources(this.availableInterfacesLabel, "availableInterfacesLabel");
            this.availableInterfacesLabel.Name = "availableInterfacesLabel";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // WifiHotspotPairingControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.availableInterfaces);
            this.Controls.Add(this.availableInterfacesLabel);
            this.Name = "WifiHotspotPairingControl";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
