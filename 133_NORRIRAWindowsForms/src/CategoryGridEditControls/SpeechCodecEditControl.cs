/*
 * Hosts one SpeechCodecControl built for whatever ISpeechCodecControl object is assigned, and
 * writes that control's codec selection back on commit. Assigning SelectedObject stores the cast
 * value and calls UpdateControl, which rebuilds the single child control. The child reports edits
 * through a callback that sets IsDirty, and reports busy state through OnBusy, which disables this
 * whole control. Commit does its writing on a BackgroundWorker and calls the caller's doneCallback
 * when the worker completes.
 */
namespace NORRIRA.Windows.Forms.CategoryGridEditControls
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    #region using

    using NORRIRA.Domain.Addition;

    #endregion

    /// <summary>
    /// Contains a SpeechCodecEditControl.
    /// </summary>
    public class SpeechCodecEditControl : CategoryGridEditControl
    {
        /// <summary>
        /// The speech codec.
        /// </summary>
        private ISpeechCodecControl speechCodec;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Initializes a new instance of the SpeechCodecEditControl class.
        /// </summary>
        public SpeechCodecEditControl()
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
                return null;
            }

            set
            {
                // A value that is not an ISpeechCodecControl becomes null, and UpdateControl then
                // leaves the control empty and not dirty.
                this.speechCodec = value as ISpeechCodecControl;

                this.UpdateControl();
            }
        }

        /// <summary>
        /// Commit changes
        /// </summary>
        /// <param name="doneCallback">the callback</param>
        public override void Commit(Action doneCallback)
        {
            BackgroundWorker worker = null;

            try
            {
                worker = new BackgroundWorker();

                // The work runs on a thread pool thread and clears IsDirty before any selection is
                // written.
                worker.DoWork += (object obj, DoWorkEventArgs arg) =>
                {
                    // Because of the &= below, one failed SetSpeechCodecs call makes valid false
                    // for the rest of the loop.
                    bool valid = true;
                    this.IsDirty = false;
                    foreach (var control in this.Controls)
                    {
                        var codecControl = control as SpeechCodecControl;
                        // Children that are not SpeechCodecControl instances are skipped, and so
                        // are selections that do not contain both GSM and UMTS codecs, so nothing
                        // is written for them.
                        if (codecControl != null && codecControl.CodecSelectionContainGsmAndUmts)
                        {
                            valid &= this.speechCodec.SetSpeechCodecs(codecControl.SpeechCodecSelection);
                            // When the default selection is chosen, the child resets its default
                            // codecs after the selection has already been written.
                            if (codecControl.DefaultSpeechCodecSelected)
                            {
                                codecControl.SetDefaultCodecs();
                            }
                        }
                    }
                };

                // The worker raises its completion event even when DoWork throws, so doneCallback
                // runs before the worker disposes itself through the sender argument.
                worker.RunWorkerCompleted += (object obj, RunWorkerCompletedEventArgs arg) =>
                {
                    doneCallback();
                    var bw = obj as BackgroundWorker;
                    if (bw != null)
                    {
                        bw.Dispose();
                    }
                };

                worker.RunWorkerAsync();
            }
            catch
            {
                // Only a failure while setting up the worker reaches this block; it disposes the
                // partly built worker and rethrows to the caller.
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
            this.Controls.Clear();

            if (this.speechCodec == null)
            {
                this.IsDirty = false;
                return;
            }

            // A default Point is (0, 0), so the child is placed at the top-left corner.
            System.Drawing.Point firstPoint = new System.Drawing.Point();
            SpeechCodecControl speechCodecControl = null;
            try
            {
                // The lambda turns the child's dirty reports into this control's IsDirty, and
                // OnBusy lets the child disable this control while it works.
                speechCodecControl = new SpeechCodecControl(this.speechCodec, (bool val) => { this.IsDirty = val; });
                speechCodecControl.OnBusy = this.OnBusy;

                if (speechCodecControl != null)
                {
                    speechCodecControl.Location = firstPoint;
                    // The child grows by 100 pixels in width and in height beyond the size it was
                    // created with.
                    speechCodecControl.Width += 100;
                    speechCodecControl.Height += 100;
                    this.Controls.Add(speechCodecControl);
                }
            }
            catch
            {
                if (speechCodecControl != null)
                {
                    speechCodecControl.Dispose();
                }

                throw;
            }

            // A freshly built child starts clean, so any dirty report made during construction is
            // cleared.
            this.IsDirty = false;
        }

        /// <summary>
        /// Set busy.
        /// </summary>
        /// <param name="busy">True if needs to be set busy.</param>
        private void SetBusy(bool busy)
        {
            if (this.InvokeRequired)
            {
                Action<bool> arg = this.SetBusy;
                object[] args = new object[] { busy };
                this.BeginInvoke(arg, args);
            }
            else
            {
                this.Enabled = !busy;
            }
        }

        /// <summary>
        /// Sets the edit control to busy status.
        /// </summary>
        /// <param name="busy">Yes if it should block the user interface.</param>
        private void OnBusy(bool busy)
        {
            #region Pre conditions

            // When called from a thread other than the UI thread, the call is queued with
            // BeginInvoke and returns at once without waiting for Enabled to change.
            if (this.InvokeRequired)
            {
                Action<bool> arg = this.OnBusy;
                object[] args = new object[] { busy };
                this.BeginInvoke(arg, args);
                return;
            }

            #endregion

            this.Enabled = !busy;
        }

        #region Disposable

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose call, not during
            // finalization.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Initialize

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // SpeechCodecEditControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SpeechCodecEditControl";
            this.Size = new System.Drawing.Size(601, 326);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
