namespace NORRIRA.Windows.Forms.CategoryGridEditControls
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.Core;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Addition;

    /// <summary>
    /// A control to edit a Mobile's ACDB File
    /// </summary>
    public class ACDBFileEditControl : CategoryGridEditControl
    {       
        /// <summary>
        /// The IACDBFile Object that can provide the list of acdb data files and also the currently selected file.
        /// </summary>
        private IACDBFile AcdbFile;

        /// <summary>
        /// The ACDB File selected by the user Which is to be applied
        /// </summary>
        private string selectedAcdbFile;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The list of ACDB files.
        /// </summary>
        private ComboBox acdbFile;

        /// <summary>
        /// The heading label.
        /// </summary>
        private Label labelAqmFile;

        /// <summary>
        /// The option that switches the ACDB file on.
        /// </summary>
        private RadioButton AcdbOn;

        /// <summary>
        /// The option that switches the ACDB file off.
        /// </summary>
        private RadioButton AcdbOff;

        /// <summary>
        /// Initializes a new instance of the ACDBFileEditControl class.
        /// </summary>
        public ACDBFileEditControl()
        {
            this.selectedAcdbFile = "";
            this.InitializeComponent();
            this.labelAqmFile.Text = NORRIRA.Windows.Forms.Properties.Resources.StringHeadingAqmFile;
            this.AcdbOn.Text = NORRIRA.Windows.Forms.Properties.Resources.StringAqmOn;
            this.AcdbOff.Text = NORRIRA.Windows.Forms.Properties.Resources.StringAqmOff;
            return;
        }

        /// <inheritdocs />
        public override object SelectedObject
        {
            get
            {
                return AcdbFile;
            }

            set
            {
                this.AcdbFile = value as IACDBFile;
                this.UpdateControl();
            }
        }

        /// <summary>
        /// Commit changes to underlying objects
        /// </summary>
        /// <param name="doneCallback">Called on the main thread when done.</param>
        public override void Commit(Action doneCallback)
        {
            System.ComponentModel.BackgroundWorker worker = null;
            try
            {
                this.SetBusy(true);

                worker = new System.ComponentModel.BackgroundWorker();
                worker.DoWork += delegate(object bwSender, System.ComponentModel.DoWorkEventArgs bwEvent)
                {
                    this.SetBusy(true);

                    this.IsDirty = false;

                    if (this.AcdbOff.Checked)
                    {
                        this.AcdbFile.SetACDBFile(String.Empty);
                    }
                    else
                    {
                        this.AcdbFile.SetACDBFile(this.selectedAcdbFile);
                    }
                };

                worker.RunWorkerCompleted += delegate(object obj, System.ComponentModel.RunWorkerCompletedEventArgs arg)
                {
                    doneCallback();
                    System.ComponentModel.BackgroundWorker w = obj as System.ComponentModel.BackgroundWorker;
                    if (w != null)
                    {
                        w.Dispose();
                    }

                    this.SetBusy(false);
                };

                worker.RunWorkerAsync();
            }
            catch (Exception)
            {
                if (worker != null)
                {
                    worker.Dispose();
                    this.SetBusy(false);
                }

                throw;
            }

            this.SetBusy(false);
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
        /// Updates the display of the control.
        /// </summary>
        private void UpdateControl()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(this.UpdateControl));
                return;
            }

            IEnumerable<string> acdb = this.AcdbFile.ACDBFileSupported;

            // Populate ComboBox from Mds.
            if (acdb.Count() > 0)
            {
                foreach (string item in acdb)
                {
                    this.acdbFile.Items.Add(item);
                }
            }

            this.selectedAcdbFile = this.AcdbFile.CurrentACDBFile;
            this.SetBusy(true);

            System.ComponentModel.BackgroundWorker fetchWorker = null;
            try
            {
                fetchWorker = new System.ComponentModel.BackgroundWorker();
                fetchWorker.DoWork += delegate(object bwSender, System.ComponentModel.DoWorkEventArgs bwEvent)
                {
                    this.SetBusy(true);
                    this.SelectCurrentItem(this.selectedAcdbFile);
                };
                fetchWorker.RunWorkerAsync();

                fetchWorker.RunWorkerCompleted += delegate(object bwSender, System.ComponentModel.RunWorkerCompletedEventArgs bwEvent)
                {
                    this.SetBusy(false);

                    System.ComponentModel.BackgroundWorker w = bwSender as System.ComponentModel.BackgroundWorker;
                    if (w != null)
                    {
                        w.Dispose();
                    }
                };
            }
            catch
            {
                if (fetchWorker != null)
                {
                    fetchWorker.Dispose();
                }
                throw;
            }

            this.IsDirty = false;
        }

        /// <summary>
        /// Set the Busy state on the UI controls.
        /// </summary>
        /// <param name="isBusy">Whether the control is busy or not.</param>
        private void SetBusy(bool isBusy)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<bool>(this.SetBusy), new object[] { isBusy });
                return;
            }

            this.UseWaitCursor = isBusy;
           
                if (this.AcdbOn.Checked)
                {
                    this.acdbFile.Enabled = !isBusy;
                }
            

            this.AcdbOn.Enabled = !isBusy;
            this.AcdbOff.Enabled = !isBusy;
            
        }

        /// <summary>
        /// Select the current item from Acdb list. 
        /// </summary>
        /// <param name="file">For Identifying Acdb file from Acdb listbox.</param>
        private void SelectCurrentItem(string file)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<string>(this.SelectCurrentItem), new object[] { file });
                return;
            }

            if(0 == file.Length)
            {
                this.acdbFile.Enabled = false;
                this.AcdbOff.Select();
                return;
            }
            else
            {
                this.acdbFile.Enabled = true;
            }

            // Select the current value.
            int selectedIndex = this.acdbFile.Items.IndexOf(file);
            this.acdbFile.SelectedIndex = selectedIndex;
            this.AcdbOn.Select();
        }

        #region MenuActions
        /// <summary>
        /// AcdbOn CheckedChanged event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">Arguments describing event.</param>
        private void AcdbOn_CheckedChanged(object sender, EventArgs e)
        {
            this.IsDirty = true;
            if (this.AcdbOn.Checked)
            {
                this.acdbFile.Enabled = true;
                int index = 0;

                if (0 < this.selectedAcdbFile.Length)
                {
                    index = this.acdbFile.Items.IndexOf(this.selectedAcdbFile);
                }

                if (index == -1)
                {
                    index = 0;
                }

                if (this.acdbFile.Items.Count > 0)
                {
                    this.acdbFile.SelectedIndex = index;
                }
            }
        }

        /// <summary>
        /// AcdbOff CheckedChanged event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">Arguments describing event.</param>
        private void AcdbOff_CheckedChanged(object sender, EventArgs e)
        {
            this.IsDirty = true;
            if (this.AcdbOff.Checked)
            {
                this.acdbFile.Enabled = false;
            }
        }

        /// <summary>
        /// Acdb File SelectedIndexChanged event handler. This would be raised when user selects an ACDB File from the ComboBox.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">Arguments describing event.</param>
        private void acdbFile_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.IsDirty = true;
            this.selectedAcdbFile = this.acdbFile.SelectedItem.ToString();
        }
        #endregion

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.acdbFile = new ComboBox();
            this.labelAqmFile = new Label();
            this.AcdbOn = new RadioButton();
            this.AcdbOff = new RadioButton();
            this.SuspendLayout();

            this.acdbFile.DropDownStyle = ComboBoxStyle.DropDownList;
            this.acdbFile.FormattingEnabled = true;
            this.acdbFile.Location = new System.Drawing.Point(72, 38);
            this.acdbFile.Name = "acdbFile";
            this.acdbFile.Size = new System.Drawing.Size(210, 21);
            this.acdbFile.TabIndex = 5;
            this.acdbFile.SelectedIndexChanged += new EventHandler(this.acdbFile_SelectedIndexChanged);

            this.labelAqmFile.AutoSize = true;
            this.labelAqmFile.Location = new System.Drawing.Point(69, 13);
            this.labelAqmFile.Name = "labelAqmFile";
            this.labelAqmFile.Size = new System.Drawing.Size(0, 13);
            this.labelAqmFile.TabIndex = 6;

            this.AcdbOn.AutoSize = true;
            this.AcdbOn.Location = new System.Drawing.Point(15, 38);
            this.AcdbOn.Name = "AcdbOn";
            this.AcdbOn.Size = new System.Drawing.Size(14, 13);
            this.AcdbOn.TabIndex = 7;
            this.AcdbOn.TabStop = true;
            this.AcdbOn.UseVisualStyleBackColor = true;
            this.AcdbOn.CheckedChanged += new EventHandler(this.AcdbOn_CheckedChanged);

            this.AcdbOff.AutoSize = true;
            this.AcdbOff.Location = new System.Drawing.Point(15, 69);
            this.AcdbOff.Name = "AcdbOff";
            this.AcdbOff.Size = new System.Drawing.Size(14, 13);
            this.AcdbOff.TabIndex = 8;
            this.AcdbOff.TabStop = true;
            this.AcdbOff.UseVisualStyleBackColor = true;
            this.AcdbOff.CheckedChanged += new EventHandler(this.AcdbOff_CheckedChanged);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.AcdbOff);
            this.Controls.Add(this.AcdbOn);
            this.Controls.Add(this.labelAqmFile);
            this.Controls.Add(this.acdbFile);
            this.Name = "ACDBFileEditControl";
            this.Size = new System.Drawing.Size(351, 248);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
