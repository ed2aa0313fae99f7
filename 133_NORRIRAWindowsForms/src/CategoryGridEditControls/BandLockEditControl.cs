/*
 * Edits band locks by building one child control per technology listed in the band lock's
 * capabilities, stacked vertically, with an information label underneath. Each child reports its
 * dirty state through a callback that sets this control's IsDirty, and reports busy state through
 * OnBusy, which enables or disables the whole control on the UI thread. Setting SelectedObject
 * rebuilds the children. Commit runs on a background worker: it first calls ApplyLocks on every
 * child that implements IBandLockControl, then UpdateActiveLocks on each, and calls doneCallback
 * when the worker completes.
 */
namespace NORRIRA.Windows.Forms.CategoryGridEditControls
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using NORRIRA.Configuration;
    using NORRIRA.Core;
    using NORRIRA.Domain.Addition;
    using NORRIRA.Business;

    /// <summary>
    /// Control for editing band locks.
    /// </summary>
    internal class BandLockEditControl : CategoryGridEditControl
    {
        /// <summary>
        /// The <see cref="IBandLock"/> that is being edited.
        /// </summary>
        private IBandLock m_bandLock;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Initializes a new instance of the BandLockEditControl class.
        /// </summary>
        public BandLockEditControl()
        {
            this.InitializeComponent();
        }

        /// <inheritdocs />
        public override object SelectedObject
        {
            get
            {
                return null;
            }

            set
            {
                // A value that is not an IBandLock leaves m_bandLock null, so UpdateControl only
                // clears the existing children and adds nothing.
                this.m_bandLock = value as IBandLock;
                this.UpdateControl();
            }
        }

        /// <inheritdocs />
        public override void Commit(System.Action doneCallback)
        {
            System.ComponentModel.BackgroundWorker worker = null;

            try
            {
                worker = new System.ComponentModel.BackgroundWorker();
                // Two separate loops make sure every child has applied its locks before any child
                // refreshes its active locks.
                worker.DoWork += delegate(object obj, System.ComponentModel.DoWorkEventArgs arg)
                {
                    foreach (object controlX in this.Controls)
                    {
                        IBandLockControl control = controlX as IBandLockControl;
                        if (control != null)
                        {
                            control.ApplyLocks();
                        }
                    }

                    foreach (object controlX in this.Controls)
                    {
                        IBandLockControl control = controlX as IBandLockControl;
                        if (control != null)
                        {
                            control.UpdateActiveLocks();
                        }
                    }
                };

                // The completion handler runs after DoWork ends, whether it finished normally or
                // threw. It then disposes the worker, which the caller no longer holds a reference
                // to.
                worker.RunWorkerCompleted += delegate(object obj, System.ComponentModel.RunWorkerCompletedEventArgs arg)
                {
                    doneCallback();
                    System.ComponentModel.BackgroundWorker w = obj as System.ComponentModel.BackgroundWorker;
                    if (w != null)
                    {
                        w.Dispose();
                    }
                };

                worker.RunWorkerAsync();
            }
            catch
            {
                // The worker is disposed here only when creating or starting it fails. Once it has
                // started, the completion handler owns its disposal.
                if (worker != null)
                {
                    worker.Dispose();
                }

                throw;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Update the display on the control.
        /// </summary>
        private void UpdateControl()
        {
            // Clearing first lets a newly selected band lock replace the previous layout instead
            // of adding to it.
            this.Controls.Clear();

            // Each child is placed at the current Y, and Y then grows by that child's height. For
            // example, children 60 and 80 high sit at Y 0 and 60, and the label goes at Y 140.
            Point location = new Point();
            if (this.m_bandLock != null)
            {
                foreach (KeyValuePair<Technology, SelectionType> valuePair in this.m_bandLock.Capabilities)
                {
                    UserControl control = null;
                    try
                    {
                        // A Single selection type gets a single-choice control, and every other
                        // value gets a multiple-choice control.
                        if (valuePair.Value == SelectionType.Single)
                        {
                            // The lambda forwards the child's dirty flag into this control's
                            // IsDirty. OnBusy hands the child this control's busy handler.
                            control = new BandLockSingleControl(this.m_bandLock, valuePair.Key, (bool val) => { this.IsDirty = val; })
                            {
                                OnBusy = this.OnBusy
                            };
                        }
                        else
                        {
                            control = new BandLockMultipleControl(this.m_bandLock, valuePair.Key, (bool val) => { this.IsDirty = val; })
                            {
                                OnBusy = this.OnBusy
                            };
                        }

                        if (control != null)
                        {
                            control.Location = location;
                            location.Y += control.Height;
                            this.Controls.Add(control);
                        }
                    }
                    catch
                    {
                        // A child that fails during setup is disposed before the exception is
                        // rethrown.
                        if (control != null)
                        {
                            control.Dispose();
                        }

                        throw;
                    }
                }

                Label infoLabel = null;
                try
                {
                    infoLabel = new Label();
                    infoLabel.Text = this.m_bandLock.Information;

                    // Only X is changed here, so the label keeps the Y below the last child and is
                    // indented by 3.
                    location.X = 3;
                    infoLabel.Location = location;
                    // Together with AutoSize, this wraps the text within 294 pixels of width and
                    // caps its height at 100.
                    infoLabel.MaximumSize = new Size(294, 100);
                    infoLabel.AutoSize = true;
                    this.Controls.Add(infoLabel);
                }
                catch
                {
                    if (infoLabel != null)
                    {
                        infoLabel.Dispose();
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// Invoked when the control goes busy
        /// </summary>
        /// <param name="isBusy">True if busy, false if not busy.</param>
        private void OnBusy(bool isBusy)
        {
            // BeginInvoke posts the call to the UI thread without waiting, because children may
            // report busy from other threads.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<bool>(this.OnBusy), new object[] { isBusy });
                return;
            }

            // Disabling this container also disables every child control inside it.
            this.Enabled = !isBusy;
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
