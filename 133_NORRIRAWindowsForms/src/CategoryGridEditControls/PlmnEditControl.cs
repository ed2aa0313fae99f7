/*
 * A grid edit control that lets the user switch an IPlmnLock object between a default setting and
 * a locked six-character code. The code is picked one digit at a time from six drop-down lists.
 * Assigning SelectedObject reads the lock's status and current code, fills the drop-down lists,
 * and then selects the matching radio button and digits on the UI thread. Radio and combo handlers
 * keep PlmnLockStatus and the six digit strings current and mark the control dirty. Commit later
 * writes either the joined digits or an empty string back on a worker thread. SetBusy disables
 * input while either worker runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NORRIRA.Domain.Addition;

namespace NORRIRA.Windows.Forms.CategoryGridEditControls
{
    public class PlmnEditControl : CategoryGridEditControl
    {

        /// <summary>
        /// Set only through SelectedObject with an as-cast, so it is null when the assigned object
        /// does not implement IPlmnLock.
        /// </summary>
        private IPlmnLock PlmnLock;
        /// <summary>
        /// Loaded from GetPlmnStatus and flipped by the two radio handlers. Commit reads it to
        /// choose between sending the digits or an empty string.
        /// </summary>
        private bool PlmnLockStatus = false;
        private string Plmn; //Contain full GALSAREN+MNC

        /// <summary>
        /// Each digit string holds the text of one combo's selected item, such as "7" or "-",
        /// written by its SelectedIndexChanged handler. Commit joins them in this field order.
        /// </summary>
        private string GalsarenDigit1;
        private string GalsarenDigit2;
        private string GalsarenDigit3;
        private string MncDigit1;
        private string MncDigit2;
        private string MncDigit3;

        public PlmnEditControl()
        {
            InitializeComponent();
        }

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.RbPlmnDefault = new System.Windows.Forms.RadioButton();
            this.RbPlmnLock = new System.Windows.Forms.RadioButton();
            this.EcGalsarenDigit1 = new System.Windows.Forms.ComboBox();
            this.EcGalsarenDigit2 = new System.Windows.Forms.ComboBox();
            this.EcGalsarenDigit3 = new System.Windows.Forms.ComboBox();
            this.EcMncDigit3 = new System.Windows.Forms.ComboBox();
            this.EcMncDigit2 = new System.Windows.Forms.ComboBox();
            this.EcMncDigit1 = new System.Windows.Forms.ComboBox();
            this.labelGalsaren = new System.Windows.Forms.Label();
            this.labelMnc = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // RbPlmnDefault
            // 
            this.RbPlmnDefault.AutoSize = true;
            this.RbPlmnDefault.Location = new System.Drawing.Point(20, 71);
            this.RbPlmnDefault.Name = "RbPlmnDefault";
            this.RbPlmnDefault.Size = new System.Drawing.Size(14, 13);
            this.RbPlmnDefault.TabIndex = 10;
            this.RbPlmnDefault.TabStop = true;
            this.RbPlmnDefault.UseVisualStyleBackColor = true;
            this.RbPlmnDefault.CheckedChanged += new System.EventHandler(this.RbPlmnDefault_CheckedChanged);
            // 
            // RbPlmnLock
            // 
            this.RbPlmnLock.AutoSize = true;
            this.RbPlmnLock.Location = new System.Drawing.Point(20, 40);
            this.RbPlmnLock.Name = "RbPlmnLock";
            this.RbPlmnLock.Size = new System.Drawing.Size(14, 13);
            this.RbPlmnLock.TabIndex = 9;
            this.RbPlmnLock.TabStop = true;
            this.RbPlmnLock.UseVisualStyleBackColor = true;
            this.RbPlmnLock.CheckedChanged += new System.EventHandler(this.RbPlmnLock_CheckedChanged);
            // 
            // EcGalsarenDigit1
            // 
            this.EcGalsarenDigit1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EcGalsarenDigit1.FormattingEnabled = true;
            this.EcGalsarenDigit1.Location = new System.Drawing.Point(76, 37);
            this.EcGalsarenDigit1.Name = "EcGalsarenDigit1";
            this.EcGalsarenDigit1.Size = new System.Drawing.Size(33, 21);
            this.EcGalsarenDigit1.TabIndex = 11;
            this.EcGalsarenDigit1.SelectedIndexChanged += new System.EventHandler(this.EcGalsarenDigit1_SelectedIndexChanged);
            // 
            // EcGalsarenDigit2
            // 
            this.EcGalsarenDigit2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EcGalsarenDigit2.FormattingEnabled = true;
            this.EcGalsarenDigit2.Location = new System.Drawing.Point(106, 37);
            this.EcGalsarenDigit2.Name = "EcGalsarenDigit2";
            this.EcGalsarenDigit2.Size = new System.Drawing.Size(33, 21);
            this.EcGalsarenDigit2.TabIndex = 12;
            this.EcGalsarenDigit2.SelectedIndexChanged += new System.EventHandler(this.EcGalsarenDigit2_SelectedIndexChanged);
            // 
            // EcGalsarenDigit3
            // 
            this.EcGalsarenDigit3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EcGalsarenDigit3.FormattingEnabled = true;
            this.EcGalsarenDigit3.Location = new System.Drawing.Point(136, 37);
            this.EcGalsarenDigit3.Name = "EcGalsarenDigit3";
            this.EcGalsarenDigit3.Size = new System.Drawing.Size(33, 21);
            this.EcGalsarenDigit3.TabIndex = 13;
            this.EcGalsarenDigit3.SelectedIndexChanged += new System.EventHandler(this.EcGalsarenDigit3_SelectedIndexChanged);
            // 
            // EcMncDigit3
            // 
            this.EcMncDigit3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EcMncDigit3.FormattingEnabled = true;
            this.EcMncDigit3.Location = new System.Drawing.Point(239, 37);
            this.EcMncDigit3.Name = "EcMncDigit3";
            this.EcMncDigit3.Size = new System.Drawing.Size(33, 21);
            this.EcMncDigit3.TabIndex = 16;
            this.EcMncDigit3.SelectedIndexChanged += new System.EventHandler(this.EcMncDigit3_SelectedIndexChanged);
            // 
            // EcMncDigit2
            // 
            this.EcMncDigit2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EcMncDigit2.FormattingEnabled = true;
            this.EcMncDigit2.Location = new System.Drawing.Point(209, 37);
            this.EcMncDigit2.Name = "EcMncDigit2";
            this.EcMncDigit2.Size = new System.Drawing.Size(33, 21);
            this.EcMncDigit2.TabIndex = 15;
            this.EcMncDigit2.SelectedIndexChanged += new System.EventHandler(this.EcMncDigit2_SelectedIndexChanged);
            // 
            // EcMncDigit1
            // 
            this.EcMncDigit1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EcMncDigit1.FormattingEnabled = true;
            this.EcMncDigit1.Location = new System.Drawing.Point(179, 37);
            this.EcMncDigit1.Name = "EcMncDigit1";
            this.EcMncDigit1.Size = new System.Drawing.Size(33, 21);
            this.EcMncDigit1.TabIndex = 14;
            this.EcMncDigit1.SelectedIndexChanged += new System.EventHandler(this.EcMncDigit1_SelectedIndexChanged);
            // 
            // labelGalsaren
            // 
            this.labelGalsaren.AutoSize = true;
            this.labelGalsaren.Location = new System.Drawing.Point(73, 12);
            this.labelGalsaren.Name = "labelGalsaren";
            this.labelGalsaren.Size = new System.Drawing.Size(0, 13);
            this.labelGalsaren.TabIndex = 17;
            // 
            // labelMnc
            // 
            this.labelMnc.AutoSize = true;
            this.labelMnc.Location = new System.Drawing.Point(174, 12);
            this.labelMnc.Name = "labelMnc";
            this.labelMnc.Size = new System.Drawing.Size(0, 13);
            this.labelMnc.TabIndex = 18;
            // 
            // PlmnEditControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelMnc);
            this.Controls.Add(this.labelGalsaren);
            this.Controls.Add(this.EcMncDigit3);
            this.Controls.Add(this.EcMncDigit2);
            this.Controls.Add(this.EcMncDigit1);
            this.Controls.Add(this.EcGalsarenDigit3);
            this.Controls.Add(this.EcGalsarenDigit2);
            this.Controls.Add(this.EcGalsarenDigit1);
            this.Controls.Add(this.RbPlmnDefault);
            this.Controls.Add(this.RbPlmnLock);
            this.Name = "PlmnEditControl";
            this.Size = new System.Drawing.Size(349, 211);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RadioButton RbPlmnDefault;
        private System.Windows.Forms.RadioButton RbPlmnLock;
        private System.Windows.Forms.ComboBox EcGalsarenDigit1;
        private System.Windows.Forms.ComboBox EcGalsarenDigit2;
        private System.Windows.Forms.ComboBox EcGalsarenDigit3;
        private System.Windows.Forms.ComboBox EcMncDigit3;
        private System.Windows.Forms.ComboBox EcMncDigit2;
        private System.Windows.Forms.ComboBox EcMncDigit1;
        private System.Windows.Forms.Label labelGalsaren;
        private System.Windows.Forms.Label labelMnc;

        #endregion

        /// <summary>
        /// Setting this reloads every control from the new object through UpdateControl.
        /// </summary>
        public override Object SelectedObject
        {
            get
            {
                return PlmnLock;
            }
            set
            {
                PlmnLock = value as IPlmnLock;
                                
               
                UpdateControl();
            }
        }



        /// <summary>
        /// Writes the user's choice to the lock object on a BackgroundWorker and calls doneCallback
        /// when that write completes.
        /// </summary>
        public override void Commit(Action doneCallback)
        {
            SetBusy(true);          
            BackgroundWorker bw = null;

            try
            {
                bw = new BackgroundWorker();
                // DoWork runs on a thread-pool thread, so SetBusy marshals itself to the UI thread
                // here.
                bw.DoWork += (bwSender, bwEvent) =>
                {
                    SetBusy(true);
                    IsDirty = false;
                    if (PlmnLockStatus)
                    {
                        // Each part is one character, so selections 2,4,0 and 0,1,"-" give
                        // "24001-". This is the same six-character layout that
                        // SetPlmnValuesInCombos parses.
                        Plmn = GalsarenDigit1 + GalsarenDigit2 + GalsarenDigit3 + MncDigit1 + MncDigit2 + MncDigit3;
                        PlmnLock.SetPlmnLock(Plmn);
                    }
                    else //PlmnLock Disable.
                    {
                        // An empty string is what this control sends for the default mode.
                        PlmnLock.SetPlmnLock(string.Empty); //Default
                        return;
                    }


                };
                // BackgroundWorker raises this on the synchronization context captured by
                // RunWorkerAsync, so when Commit is called from the UI thread, doneCallback and
                // the control updates run there.
                bw.RunWorkerCompleted += delegate(object obj, RunWorkerCompletedEventArgs arg)
                {

                    doneCallback();
                    
                    // Release the resources
                    BackgroundWorker background = obj as BackgroundWorker;
                    if (background != null)
                        background.Dispose();

                    SetBusy(false);
                };
                
                bw.RunWorkerAsync();

                   
            }
            catch
            {
                // Reached if creating or starting the worker throws. The worker is disposed and
                // the inputs re-enabled before the exception is rethrown.
                if (bw != null)
                {
                    bw.Dispose();
                    this.SetBusy(false);
                }
                throw;
            }
            this.SetBusy(false);        

        }


        /// <summary>
        /// Loads the lock's state into the controls. It must run on the UI thread because it
        /// touches combo item lists.
        /// </summary>
        private void UpdateControl()
        {
            // Re-posts itself to the UI thread and exits, so the rest of the method never runs on
            // a worker thread.
            if (InvokeRequired)
            {
                BeginInvoke((Action)UpdateControl, null);
                return;
            }
            
            SetBusy(true);            
            
            //Prepare drop down menu

            PlmnLockStatus =  PlmnLock.GetPlmnStatus;
            // "-" is added first only in the third MNC list. It sits at index 0, ahead of the
            // integers 0 to 9 at indexes 1 to 10.
            EcMncDigit3.Items.Add("-");

            for (int i = 0; i < 10; i++)
			{
                EcGalsarenDigit1.Items.Add(i);
                EcGalsarenDigit2.Items.Add(i);
                EcGalsarenDigit3.Items.Add(i);
                EcMncDigit1.Items.Add(i);
                EcMncDigit2.Items.Add(i);
                EcMncDigit3.Items.Add(i);
			}

            // The raw stored code, parsed later by SetPlmnValuesInCombos.
            Plmn = PlmnLock.CurrentPlmnLock;

            //Current value from system
            BackgroundWorker bw = null;
            try
            {
                bw = new BackgroundWorker();
                // The worker does no work of its own. SelectCurrentItem posts back to the UI
                // thread, so selection happens after the item lists above are filled.
                bw.DoWork += delegate(object bwSender, DoWorkEventArgs bwEvent)
                {
                    SetBusy(true);
                    SelectCurrentItem();
                   
                };

                bw.RunWorkerCompleted += delegate(object bwSender, RunWorkerCompletedEventArgs bwEvent)
                {
                        SetBusy(false);
                    // Release the resources
                    BackgroundWorker background = bwSender as BackgroundWorker;
                    if (background != null)
                        background.Dispose();                   
                    
                };

                bw.RunWorkerAsync();
            }
            catch
            {
                if (bw != null)
                {
                    bw.Dispose();
                }
                throw;
            }

            IsDirty = false; //Prevent commit if nothing has changed.

        }


        /// <summary>
        /// Called when a Background thread starts and/or if it ends.
        /// Handles marshalling call to UI thread if needed
        /// DO NOT BLOCK UI THREAD!!!!!!
        /// </summary>
        /// <param name="isBusy">Start or Stop</param>
        private void SetBusy(bool isBusy)
        {
            // BeginInvoke is used instead of Invoke, so a worker thread calling this never waits
            // for the UI thread.
            if (this.InvokeRequired)
            {
                Action<bool> MethodCall = SetBusy;
                
                
                this.BeginInvoke(MethodCall, new object[] { isBusy });
                return;
            }
            
            UseWaitCursor = isBusy;
            
            RbPlmnDefault.Enabled = !isBusy;
            RbPlmnLock.Enabled = !isBusy;
            
            // Combos are only re-enabled while lock mode is chosen. In default mode they stay
            // disabled, as RbPlmnDefault_CheckedChanged left them.
            if (RbPlmnLock.Checked)
            {
                EcGalsarenDigit1.Enabled =  !isBusy;             
                EcGalsarenDigit2.Enabled = !isBusy;
                EcGalsarenDigit3.Enabled = !isBusy;

                EcMncDigit1.Enabled = !isBusy;
                EcMncDigit2.Enabled = !isBusy;
                EcMncDigit3.Enabled = !isBusy;
            }
        }

        /// <summary>
        /// Fires on both check and uncheck. Only the checked case is handled here; leaving lock
        /// mode is handled by RbPlmnDefault_CheckedChanged.
        /// </summary>
        private void RbPlmnLock_CheckedChanged(object sender, EventArgs e)
        {
            IsDirty = true;
            
                if( RbPlmnLock.Checked)
                {
                    PlmnLockStatus = true;
                    
                    EcGalsarenDigit1.Enabled = true;
                    EcGalsarenDigit2.Enabled = true;
                    EcGalsarenDigit3.Enabled = true;

                    EcMncDigit1.Enabled = true;
                    EcMncDigit2.Enabled = true;
                    EcMncDigit3.Enabled = true;
                    // Each SelectedItem assignment raises SelectedIndexChanged, which refreshes
                    // the six digit strings that Commit joins.
                    SetPlmnValuesInCombos();
                    //Set values in comboboxes
                }
        }

        private void RbPlmnDefault_CheckedChanged(object sender, EventArgs e)
        {
            IsDirty = true;
            if (RbPlmnDefault.Checked)
            {
                PlmnLockStatus = false;
                EcGalsarenDigit1.Enabled = false;
                EcGalsarenDigit2.Enabled = false;
                EcGalsarenDigit3.Enabled = false;

                EcMncDigit1.Enabled = false;
                EcMncDigit2.Enabled = false;
                EcMncDigit3.Enabled = false;
            }
            
        }

        /// <summary>
        /// Moves selection to the radio button that matches PlmnLockStatus and, in lock mode, shows
        /// the stored digits.
        /// </summary>
        private void SelectCurrentItem()
        {
            if (InvokeRequired)
            {
                Action MethodCall = SelectCurrentItem;
                
                this.BeginInvoke(MethodCall, null);
                return;
            }

            if (PlmnLockStatus)
            {
                RbPlmnLock.Select();
                SetPlmnValuesInCombos();
                
            }
            else
            {
                RbPlmnDefault.Select();
            }
        }

        /// <summary>
        /// Splits Plmn into the six combos. The first five characters are digits; the last is a
        /// digit or "-".
        /// </summary>
        private void SetPlmnValuesInCombos()
        {
            // Any length other than 6, including the empty string used for default mode, falls
            // back to the preset digits below.
            if ((6 == Plmn.Length))
            {
                // A char minus '0' yields an int, so '4' - '0' = 4. That int equals the boxed
                // integer items added in UpdateControl, so the matching item becomes selected.
                EcGalsarenDigit1.SelectedItem = Plmn.ElementAt(0) - '0';
                EcGalsarenDigit2.SelectedItem = Plmn.ElementAt(1) - '0';
                EcGalsarenDigit3.SelectedItem = Plmn.ElementAt(2) - '0';

                EcMncDigit1.SelectedItem = Plmn.ElementAt(3) - '0';
                EcMncDigit2.SelectedItem = Plmn.ElementAt(4) - '0';
                // "-" is compared as a char and selected as the string item, because '-' - '0'
                // would give a number that matches no item.
                if (Plmn.ElementAt(5) == '-')
                {
                    EcMncDigit3.SelectedItem = "-";
                }
                else
                {
                    EcMncDigit3.SelectedItem = Plmn.ElementAt(5) - '0';
                }
            }
            else //Default 
            {
                // These presets are 0,0,1 and 0,1,"-". Committed unchanged, they produce "00101-".
                EcGalsarenDigit1.SelectedItem = 0;
                EcGalsarenDigit2.SelectedItem = 0;
                EcGalsarenDigit3.SelectedItem = 1;

                EcMncDigit1.SelectedItem = 0;
                EcMncDigit2.SelectedItem = 1;
                EcMncDigit3.SelectedItem = "-";
            }
        }

        private void EcGalsarenDigit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
                // Integer items turn into "0" to "9" through ToString, which keeps every part a
                // single character.
                GalsarenDigit1 = EcGalsarenDigit1.SelectedItem.ToString();
        }

        private void EcGalsarenDigit2_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
            GalsarenDigit2 = EcGalsarenDigit2.SelectedItem.ToString();
        }

        private void EcGalsarenDigit3_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
            GalsarenDigit3 = EcGalsarenDigit3.SelectedItem.ToString();
        }

        private void EcMncDigit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
            MncDigit1 = EcMncDigit1.SelectedItem.ToString();
        }

        private void EcMncDigit2_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
            MncDigit2 = EcMncDigit2.SelectedItem.ToString();
        }

        private void EcMncDigit3_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDirty = true;
            // This is the only list holding "-", so it is the only part that can be a non-digit.
            MncDigit3 = EcMncDigit3.SelectedItem.ToString();
        }
    }
}
