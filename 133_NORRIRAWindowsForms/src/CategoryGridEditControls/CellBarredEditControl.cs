/*
 * Edits the cell-barred settings of an ICellBarred object, one technology at a time. Assigning
 * SelectedObject rebuilds the panel with one CellBarredControl per entry in Capabilities, stacks
 * them vertically and clears the dirty flag. Each child marks this editor dirty when its selection
 * changes. Commit writes each child's chosen option back through SetCellBar on a BackgroundWorker
 * thread, then calls the done callback.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using NORRIRA.Domain.Addition;

namespace NORRIRA.Windows.Forms.CategoryGridEditControls
{
    public class CellBarredEditControl : CategoryGridEditControl
    {        
        /// <summary>
        /// Response to cell-bar changes and reflect them in the form.
        /// </summary>
        private ICellBarred cellBar;

        /// <summary>
        /// Container for design-time components.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Initializes a new instance of the CellBarredEditControl class.
        /// </summary>
        public CellBarredEditControl()
        {
            this.InitializeComponent();
        }

        public override object SelectedObject 
        {
            get { return null; }
            set 
            {
                // A value that does not implement ICellBarred leaves cellBar null, so
                // UpdateControl only empties the panel.
                this.cellBar = value as ICellBarred;
                this.UpdateControl();
            }
        }

        public override void Commit(Action doneCallback) 
        {
            BackgroundWorker worker = null;
            try
            {
                worker = new BackgroundWorker();
                worker.DoWork += 
                    (obj, arg) =>
                        {                        
                            bool success = true;
                            this.IsDirty = false;
                            foreach (var val in this.Controls
                                .OfType<CellBarredControl>())
                            {                                                       
                                // Reading CellBarredOption here on the worker thread blocks until
                                // the UI thread answers through Invoke.
                                success &= this.cellBar.SetCellBar(val.Technology.Descriptor, val.CellBarredOption);
                            }

                            foreach (var val in this.Controls
                                .OfType<CellBarredControl>())
                            {
                                var opt = this.cellBar.GetCurrentBarred(val.Technology.Descriptor);
                            }
                        };
                worker.RunWorkerCompleted += (obj, arg) => 
                    {
                        doneCallback();
                        var bgw = obj as BackgroundWorker;
                        if (bgw != null) bgw.Dispose();
                    };
                worker.RunWorkerAsync();
            }
            catch
            {
                // The worker is disposed here only if setup or RunWorkerAsync throws; otherwise
                // the completion handler disposes it.
                if (worker != null) worker.Dispose();
                throw;
            }
        }

        private void UpdateControl()
        {
            // Removes the children built for a previously selected object before new ones are
            // added.
            this.Controls.Clear();
            var location = new Point();
            if (this.cellBar != null)
            {
                foreach (var tec in this.cellBar.Capabilities)
                {
                    CellBarredControl control = null;
                    try
                    {
                        // The callback lets each child set this editor's IsDirty.
                        control = new CellBarredControl(this.cellBar, tec, val => this.IsDirty = val);
                        control.OnBusy = this.OnBusy;                        
                        if (control != null)
                        {
                            control.Location = location;
                            // Each child sits 50 pixels below the previous one; at the designed
                            // height of 83, they land at Y = 0, 133, 266 and so on.
                            location.Y += control.Height + 50;
                            this.Controls.Add(control);                            
                        }
                    }
                    catch
                    {
                        if (control != null) control.Dispose();
                        throw;
                    }
                }
            }

            // Each child's constructor already reported dirty while preselecting its current
            // option, so the flag is reset once all children are built.
            this.IsDirty = false;
        }

        private void OnBusy(bool busy)
        {
            if (this.InvokeRequired)
            {
                Action<bool> ob = this.OnBusy;
                // BeginInvoke posts the call to the UI thread without waiting, and the re-entered
                // call then takes the else branch.
                this.BeginInvoke(ob, new object[] { busy });
            }
            else
            {
                // Disabling this control also blocks input to every child while busy.
                this.Enabled = !busy;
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

        /// <summary>
        /// Part of the Initialize graphical components.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "CellBarredEditControl";
            this.Size = new Size(209, 198);
            this.ResumeLayout(false);

        }
    }
}
