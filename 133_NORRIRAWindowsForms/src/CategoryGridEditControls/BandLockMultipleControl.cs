/*
 * Lets the user pick any number of bands of one technology in a checked list and pass that set to
 * a band-lock service. The constructor stores the dirty callback and builds the child controls,
 * then UpdateControl fills the list from the technology's bands and checks those the service
 * reports as locked now. Checking or unchecking an item reports the control dirty, and ApplyLocks
 * sends the checked bands to Lock and shows any failure on an ErrorProvider. Each method that
 * touches controls first moves itself onto the UI thread. GetSelected waits for its result there,
 * while the other methods are queued with BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.Domain;
using NORRIRA.Domain.Addition;
using NORRIRA.Windows.Forms.Properties;

namespace NORRIRA.Windows.Forms.CategoryGridEditControls
{
    internal class BandLockMultipleControl : UserControl, IBandLockControl
    {
        /// <summary>
        /// Called with true when the user changes a check, and with false after the list is filled
        /// or locks are applied. Every call site invokes it directly, so a callback must be
        /// supplied.
        /// </summary>
        private Action<bool> OnDirty { get; set; }

        private IBandLock m_bandLock;
        private Technology m_technology;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label m_technologyHeader;
        private System.Windows.Forms.ErrorProvider m_errorProvider;
        private System.Windows.Forms.CheckedListBox m_bands;
        private System.Windows.Forms.ToolTip m_toolTip;

        private class BandLockInformation
        {
            internal TechnologyDescriptor Descriptor { get; set; }
            internal IEnumerable<BandDescriptor> Bands { get; set; }
        }

        public BandLockMultipleControl(IBandLock bandLock, Technology technology, Action<bool> dirtyCallback)
        {
            // Stored before InitializeComponent and UpdateControl, because filling the list raises
            // ItemCheck, which calls OnDirty.
            OnDirty = dirtyCallback;

            InitializeComponent();

            m_bandLock = bandLock;
            m_technology = technology;

            UpdateControl();
            m_toolTip.SetToolTip(this, Resources.StringMultiBandLockInfo);
        }

        public Action<bool> OnBusy { private get; set; }


        public void ApplyLocks()
        {
            // Disables the list and shows the wait cursor while Lock runs.
            SetBusy(true);

            var nodecd = GetSelected();

            var bli = new BandLockInformation
            {
                Descriptor = m_technology.Descriptor,
                Bands = nodecd.AsEnumerable<BandDescriptor>()
            };

            try
            {
                // A false result from Lock shows the lock-failure message, while success passes an
                // empty string, which clears the error icon.
                if (bli != null && !m_bandLock.Lock(bli.Descriptor, bli.Bands))
                    SetError(Properties.Resources.StringLockFail);
                else
                    SetError(string.Empty);
            }
            catch (InvalidOperationException e)
            {
                // The service's own message is shown for this exception type.
                SetError(e.Message);
            }

            SetBusy(false);
            // Reported clean after every attempt that gets this far, whether the lock succeeded or
            // not.
            OnDirty(false);
        }

        public void UpdateActiveLocks()
        {
            // Off the UI thread the call is queued and returns at once, so the list has not
            // changed yet when the caller continues.
            if (InvokeRequired)
            {
                Action action = UpdateActiveLocks;
                BeginInvoke(action, new object[0]);
                return;
            }

            /*
             * Clear out lock data
             */
            foreach (var index in m_bands.CheckedIndices)
            {
                // Unchecks every item so that only the locks reported now stay checked. Each
                // uncheck raises ItemCheck and so OnDirty(true).
                m_bands.SetItemChecked((int)index, false);
            }

            /*
             * Check for existing locks
             */
            IEnumerable<BandDescriptor> currentbands = m_bandLock.GetCurrentLock(m_technology.Descriptor);

            if (currentbands != null)
            {
                foreach (var e in currentbands)
                {
                    // Matches through the list's own IndexOf lookup, so a reported band that is
                    // not in the list is skipped.
                    int index = m_bands.Items.IndexOf(e);
                    if (index != -1)
                        m_bands.SetItemChecked(index, true);
                }
            }
        }

        private void UpdateControl()
        {
            if (InvokeRequired)
            {
                Action action = UpdateControl;
                BeginInvoke(action, new object[0]);
                return;
            }

            // Clears old items and re-enables the list, which the branch below disables again when
            // there is no service.
            m_bands.Items.Clear();
            m_bands.Enabled = true;

            m_technologyHeader.Text = m_technology.Descriptor.Name.Content;

            /*
             * Populate with new items
             */
            if (m_bandLock != null)
            {
                // Bands are listed in the technology's own order, and each item is the band's
                // descriptor.
                foreach (var e in m_technology.Bands)
                {
                    m_bands.Items.Add(e.Descriptor);
                }

                UpdateActiveLocks();
                // Resets dirty after the ItemCheck events raised while restoring checks. Here the
                // code already runs on the UI thread, so UpdateActiveLocks has finished by this
                // point.
                OnDirty(false);
            }
            else
                m_bands.Enabled = false;
        }

        private List<BandDescriptor> GetSelected()
        {
            if (InvokeRequired)
            {
                Func<List<BandDescriptor>> func = GetSelected;
                // Uses the blocking Invoke rather than BeginInvoke because the caller needs the
                // returned list.
                return (List<BandDescriptor>)Invoke(func, new object[0]);
            }

            var list = new List<BandDescriptor>();
            foreach (var element in m_bands.CheckedItems)
            {
                // Any checked item that is not a BandDescriptor is left out of the result.
                var selectedband = element as BandDescriptor;

                if (selectedband != null)
                    list.Add(selectedband);
            }

            return list;
        }

        private void OnItemCheck(object sender, ItemCheckEventArgs e)
        {
            OnDirty(true);
        }

        private void SetError(string error)
        {
            if (InvokeRequired)
            {
                var function = new Action<string>(SetError);
                BeginInvoke(function, new object[] { error });
                return;
            }

            // Traces only non-empty messages, and passing an empty string to the ErrorProvider
            // removes its icon from the list.
            Tracer.WriteIf(!string.IsNullOrEmpty(error), TraceCategory.Major, TraceEventType.Error, "Informational warning: \"{0}\"", error);
            m_errorProvider.SetError(m_bands, error);
        }

        private void SetBusy(bool isBusy)
        {
            if (InvokeRequired)
            {
                Action<bool> function = SetBusy;
                BeginInvoke(function, new object[] { isBusy });
                return;
            }
            // OnBusy is optional and is checked for null before it is called.
            if (OnBusy != null)
                OnBusy(isBusy);

            UseWaitCursor = isBusy;
            m_bands.Enabled = !isBusy;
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
            this.components = new System.ComponentModel.Container();
            this.m_technologyHeader = new System.Windows.Forms.Label();
            this.m_errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.m_bands = new System.Windows.Forms.CheckedListBox();
            this.m_toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // m_technologyHeader
            // 
            this.m_technologyHeader.AutoSize = true;
            this.m_technologyHeader.Location = new System.Drawing.Point(3, 6);
            this.m_technologyHeader.Name = "m_technologyHeader";
            this.m_technologyHeader.Size = new System.Drawing.Size(63, 13);
            this.m_technologyHeader.TabIndex = 2;
            this.m_technologyHeader.Text = "Technology";
            // 
            // m_errorProvider
            // 
            this.m_errorProvider.ContainerControl = this;
            // 
            // m_bands
            // 
            this.m_bands.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_bands.CheckOnClick = true;
            this.m_bands.FormattingEnabled = true;
            this.m_bands.Location = new System.Drawing.Point(84, 6);
            this.m_bands.Name = "m_bands";
            this.m_bands.Size = new System.Drawing.Size(145, 94);
            this.m_bands.TabIndex = 0;
            this.m_bands.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.OnItemCheck);
            // 
            // m_toolTip
            // 
            this.m_toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // BandLockMultipleControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_bands);
            this.Controls.Add(this.m_technologyHeader);
            this.Name = "BandLockMultipleControl";
            this.Size = new System.Drawing.Size(337, 118);
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
