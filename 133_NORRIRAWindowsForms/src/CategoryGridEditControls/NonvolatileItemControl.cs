/*
 * Provides a panel for reading and writing one nonvolatile item through the INonvolatileItem held
 * in SelectedObject. The user types an item number, and for writes also four byte boxes, which
 * GetItemData combines into a 32-bit value wrapped in a Data object. OnTextChanged runs on all
 * five boxes: it enables Read once an item number is present and Write only once every box is
 * filled. Read shows the returned data and status word. Write asks for confirmation first and, on
 * success, shows the status and disposes the parent control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Globalization;

using NORRIRA.Domain.Addition;


namespace NORRIRA.Windows.Forms.CategoryGridEditControls
{
    /// <summary>
    /// Contains controls used to read respectively write nonvolatile items
    /// </summary>
    internal class NonvolatileItemControl : CategoryGridEditControl
    {
        /// <summary>
        /// Target of both Read and Write; null whenever SelectedObject was given something that
        /// does not implement INonvolatileItem, in which case both handlers do nothing.
        /// </summary>
        private INonvolatileItem m_nvItem;
        
        public override object SelectedObject 
        { 
            get { return m_nvItem; } 
            set { m_nvItem = value as INonvolatileItem; } 
        }  

        public NonvolatileItemControl()
        {
            InitializeComponent();
        }        

        /// <summary>
        /// Reads and writes happen immediately on button clicks, so nothing is staged for a later
        /// commit and the callback runs at once.
        /// </summary>
        public override void Commit(Action doneCallback)
        {
            doneCallback();
        }

        /// <summary>
        /// Read the nonvolatile item data and status word.
        /// </summary>
        private void OnRead(object sender, EventArgs e)
        { 
            if (m_nvItem != null)
            {
                int status = 0;
                // Parses the item number as a decimal integer; text that is not a number throws
                // FormatException, which is not caught here.
                int nv_item = Convert.ToInt32(m_itemTextBox.Text, CultureInfo.InvariantCulture);
                NORRIRA.Core.Data data = new NORRIRA.Core.Data();
                
                // The output fields change only when Read reports success; on failure they keep
                // their previous contents.
                if (m_nvItem.Read(nv_item, ref data, ref status)) 
                {
                    m_readResponse.Text = data.ToString();
                    m_status.Text = status.ToString(CultureInfo.InvariantCulture);
                }
            }
        }

        /// <summary>
        /// Combines the four byte boxes into one 32-bit value with Byte 3 most significant, parsing
        /// each box as a decimal integer. For example, Byte 3 = 1, Byte 2 = 0, Byte 1 = 2 and Byte
        /// 0 = 5 give 16777216 + 512 + 5 = 16777733. BitConverter writes the value in the machine's
        /// byte order, so on little-endian hardware Byte 0 becomes the first byte of the Data.
        /// </summary>
        private NORRIRA.Core.Data GetItemData()
        {
            Int32 value = 0;
            // Byte 3
            value = Convert.ToInt32(m_byte3.Text, CultureInfo.InvariantCulture) * 256 * 256 * 256;
            // Byte 2
            value = value + Convert.ToInt32(m_byte2.Text, CultureInfo.InvariantCulture) * 256 * 256;
            // Byte 1
            value = value + Convert.ToInt32(m_byte1.Text, CultureInfo.InvariantCulture) * 256;
            // Byte 0
            value = value + Convert.ToInt32(m_byte0.Text, CultureInfo.InvariantCulture);

            NORRIRA.Core.Data itemData = new NORRIRA.Core.Data();
            itemData.AddData(BitConverter.GetBytes(value));
            return itemData;
        }

        /// <summary>
        /// Write the nonvolatile item data.
        /// </summary>
        private void OnWrite(object sender, EventArgs e)
        {
            if (m_nvItem != null)
            {                
                int status = 0;
                int nv_item = Convert.ToInt32(m_itemTextBox.Text, CultureInfo.InvariantCulture);
                NORRIRA.Core.Data itemData = GetItemData();
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.AppendFormat("Writing {0} to the nonvolatile item {1}. Are you sure?", itemData.ToString(), nv_item);
                // Button2 makes Cancel the default, so pressing Enter does not start the write.
                if(MessageBox.Show(stringBuilder.ToString(), "Write nonvolatile item", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.OK)
                {
                    if(m_nvItem.Write(nv_item, itemData, ref status))
                    {
                        m_readResponse.Text = "";
                        m_status.Text = status.ToString(CultureInfo.InvariantCulture);
                        // Runs only after a successful write and removes this editor together with
                        // its containing control.
                        this.Parent.Dispose();
                    }
                }
            }
        }

        private void OnTextChanged(object sender, EventArgs e)
        {        
            // Read needs only the item number, while Write below also needs all four byte boxes,
            // matching what OnRead and OnWrite parse.
            if (string.IsNullOrEmpty(m_itemTextBox.Text))
            {
                m_readButton.Enabled = false;                               
            }
            else
            {
                m_readButton.Enabled = true;
            }            

            if (string.IsNullOrEmpty(m_itemTextBox.Text) || string.IsNullOrEmpty(m_byte0.Text) || string.IsNullOrEmpty(m_byte1.Text) ||
                string.IsNullOrEmpty(m_byte2.Text) || string.IsNullOrEmpty(m_byte3.Text))
            {
                m_writeButton.Enabled = false;                               
            }
            else
            {
                 m_writeButton.Enabled = true;
            }         
        }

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
            this.m_itemLabel = new System.Windows.Forms.Label();
            this.m_itemTextBox = new System.Windows.Forms.TextBox();
            this.m_itemDataLabel = new System.Windows.Forms.Label();
            this.m_byte0Label = new System.Windows.Forms.Label();
            this.m_byte1Label = new System.Windows.Forms.Label();
            this.m_byte2Label = new System.Windows.Forms.Label();
            this.m_byte3Label = new System.Windows.Forms.Label();
            this.m_byte0 = new System.Windows.Forms.TextBox();
            this.m_byte1 = new System.Windows.Forms.TextBox();
            this.m_byte2 = new System.Windows.Forms.TextBox();
            this.m_byte3 = new System.Windows.Forms.TextBox();
            this.m_responseLabel = new System.Windows.Forms.Label();
            this.m_readResponse = new System.Windows.Forms.TextBox();
            this.m_statusLabel = new System.Windows.Forms.Label();
            this.m_status = new System.Windows.Forms.TextBox();
            this.m_readButton = new System.Windows.Forms.Button();
            this.m_writeButton = new System.Windows.Forms.Button();

            this.SuspendLayout();
            
            // 
            // m_itemLabel
            // 
            this.m_itemLabel.AutoSize = true;
            this.m_itemLabel.Location = new System.Drawing.Point(3, 26);
            this.m_itemLabel.Name = "m_itemLabel";
            this.m_itemLabel.Size = new System.Drawing.Size(30, 13);
            this.m_itemLabel.TabIndex = 0;        
            this.m_itemLabel.Text = "Item:";

            // 
            // m_itemTextBox
            // 
            this.m_itemTextBox.Location = new System.Drawing.Point(39, 19);
            this.m_itemTextBox.Name = "m_itemTextBox";
            this.m_itemTextBox.Size = new System.Drawing.Size(76, 20);
            this.m_itemTextBox.TabIndex = 1;

            this.m_itemTextBox.TextChanged += new EventHandler(OnTextChanged);    
        
            // 
            // m_itemDataLabel
            // 
            this.m_itemDataLabel.AutoSize = true;
            this.m_itemDataLabel.Location = new System.Drawing.Point(120, 22);
            this.m_itemDataLabel.Name = "m_itemDataLabel";
            this.m_itemDataLabel.Size = new System.Drawing.Size(80, 13);
            this.m_itemDataLabel.TabIndex = 2;        
            this.m_itemDataLabel.Text = "(4 bytes in hex)";
            
            // 
            // m_byte0Label
            // 
            this.m_byte0Label.AutoSize = true;
            this.m_byte0Label.Location = new System.Drawing.Point(203, 0);
            this.m_byte0Label.Name = "m_byte0Label";
            this.m_byte0Label.Size = new System.Drawing.Size(34, 13);
            this.m_byte0Label.TabIndex = 3;             
            this.m_byte0Label.Text = "Byte 0";
            
            // 
            // m_byte1Label
            // 
            this.m_byte1Label.AutoSize = true;
            this.m_byte1Label.Location = new System.Drawing.Point(243, 0);
            this.m_byte1Label.Name = "m_byte1Label";
            this.m_byte1Label.Size = new System.Drawing.Size(34, 13);
            this.m_byte1Label.TabIndex = 4;             
            this.m_byte1Label.Text = "Byte 1";
            
            // 
            // m_byte2Label
            // 
            this.m_byte2Label.AutoSize = true;
            this.m_byte2Label.Location = new System.Drawing.Point(283, 0);
            this.m_byte2Label.Name = "m_byte2Label";
            this.m_byte2Label.Size = new System.Drawing.Size(34, 13);
            this.m_byte2Label.TabIndex = 5;             
            this.m_byte2Label.Text = "Byte 2";
            
            // 
            // m_byte3Label
            // 
            this.m_byte3Label.AutoSize = true;
            this.m_byte3Label.Location = new System.Drawing.Point(323, 0);
            this.m_byte3Label.Name = "m_byte3Label";
            this.m_byte3Label.Size = new System.Drawing.Size(34, 13);
            this.m_byte3Label.TabIndex = 6;             
            this.m_byte3Label.Text = "Byte 3";
            
            // 
            // m_byte0
            //             
            this.m_byte0.Location = new System.Drawing.Point(206, 19);
            this.m_byte0.MaxLength = 2;            
            this.m_byte0.Name = "m_byte0";
            this.m_byte0.Size = new System.Drawing.Size(31, 20);
            this.m_byte0.TabIndex = 7;

            this.m_byte0.TextChanged += new EventHandler(OnTextChanged); 

            // 
            // m_byte1
            //             
            this.m_byte1.Location = new System.Drawing.Point(246, 19);
            this.m_byte1.MaxLength = 2;            
            this.m_byte1.Name = "m_byte1";
            this.m_byte1.Size = new System.Drawing.Size(31, 20);
            this.m_byte1.TabIndex = 8;

            this.m_byte1.TextChanged += new EventHandler(OnTextChanged); 

            // 
            // m_byte2
            //             
            this.m_byte2.Location = new System.Drawing.Point(286, 19);
            this.m_byte2.MaxLength = 2;            
            this.m_byte2.Name = "m_byte2";
            this.m_byte2.Size = new System.Drawing.Size(31, 20);
            this.m_byte2.TabIndex = 9;

            this.m_byte2.TextChanged += new EventHandler(OnTextChanged); 
            
            // 
            // m_byte3
            //             
            this.m_byte3.Location = new System.Drawing.Point(326, 19);
            this.m_byte3.MaxLength = 2;            
            this.m_byte3.Name = "m_byte3";
            this.m_byte3.Size = new System.Drawing.Size(31, 20);
            this.m_byte3.TabIndex = 10;

            this.m_byte3.TextChanged += new EventHandler(OnTextChanged); 
                       
            // 
            // m_responseLabel
            // 
            this.m_responseLabel.AutoSize = true;
            this.m_responseLabel.Location = new System.Drawing.Point(3, 78);
            this.m_responseLabel.Name = "m_responseLabel";
            this.m_responseLabel.Size = new System.Drawing.Size(130, 13);
            this.m_responseLabel.TabIndex = 11;
            this.m_responseLabel.Text = "Response:";

            // 
            // m_readResponse
            //             
            this.m_readResponse.Location = new System.Drawing.Point(6, 94);
            this.m_readResponse.Name = "m_readResponse";
            this.m_readResponse.ReadOnly = true;
            this.m_readResponse.Size = new System.Drawing.Size(262, 20);
            this.m_readResponse.TabIndex = 12;
            
            // 
            // m_statusLabel
            // 
            this.m_statusLabel.AutoSize = true;
            this.m_statusLabel.Location = new System.Drawing.Point(286, 78);
            this.m_statusLabel.Name = "m_statusLabel";
            this.m_statusLabel.Size = new System.Drawing.Size(37, 13);
            this.m_statusLabel.TabIndex = 13;

            this.m_statusLabel.Text = "Status:";
            
            // 
            // m_status
            // 
            this.m_status.Location = new System.Drawing.Point(289, 94);
            this.m_status.Name = "m_status";
            this.m_status.ReadOnly = true;
            this.m_status.Size = new System.Drawing.Size(68, 20);
            this.m_status.TabIndex = 14;
                                    
            // 
            // m_readButton
            // 
            this.m_readButton.Enabled = false;
            this.m_readButton.Location = new System.Drawing.Point(206, 45);
            this.m_readButton.Name = "m_readButton";
            this.m_readButton.Size = new System.Drawing.Size(75, 23);
            this.m_readButton.TabIndex = 15;
            this.m_readButton.Text = "Read";
            this.m_readButton.UseVisualStyleBackColor = true;

            this.m_readButton.Click += new EventHandler(OnRead);

            // 
            // m_writeButton
            // 
            this.m_writeButton.Enabled = false;
            this.m_writeButton.Location = new System.Drawing.Point(282, 45);
            this.m_writeButton.Name = "m_writeButton";
            this.m_writeButton.Size = new System.Drawing.Size(75, 23);
            this.m_writeButton.TabIndex = 16;
            this.m_writeButton.Text = "Write + Verify";
            this.m_writeButton.UseVisualStyleBackColor = true;

            this.m_writeButton.Click += new EventHandler(OnWrite);
                        
            // 
            // NonvolatileItemControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.m_writeButton);
            this.Controls.Add(this.m_readButton);
            this.Controls.Add(this.m_status);
            this.Controls.Add(this.m_statusLabel);
            this.Controls.Add(this.m_readResponse);
            this.Controls.Add(this.m_responseLabel);
            this.Controls.Add(this.m_byte3);
            this.Controls.Add(this.m_byte2);
            this.Controls.Add(this.m_byte1);
            this.Controls.Add(this.m_byte0);
            this.Controls.Add(this.m_byte3Label);
            this.Controls.Add(this.m_byte2Label);
            this.Controls.Add(this.m_byte1Label);
            this.Controls.Add(this.m_byte0Label);
            this.Controls.Add(this.m_itemDataLabel);
            this.Controls.Add(this.m_itemTextBox);
            this.Controls.Add(this.m_itemLabel);
            this.Name = "NonvolatileItemControl";
            this.Size = new System.Drawing.Size(384, 133);
            
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label m_itemLabel;
        private System.Windows.Forms.TextBox m_itemTextBox;
        private System.Windows.Forms.Label m_itemDataLabel;
        private System.Windows.Forms.Label m_byte0Label;
        private System.Windows.Forms.Label m_byte1Label;
        private System.Windows.Forms.Label m_byte2Label;
        private System.Windows.Forms.Label m_byte3Label;
        /// <summary>
        /// Each box accepts at most two characters, which bounds the value GetItemData can build.
        /// </summary>
        private System.Windows.Forms.TextBox m_byte0;
        private System.Windows.Forms.TextBox m_byte1;
        private System.Windows.Forms.TextBox m_byte2;
        private System.Windows.Forms.TextBox m_byte3;
        private System.Windows.Forms.Label m_responseLabel;
        private System.Windows.Forms.TextBox m_readResponse;
        private System.Windows.Forms.Label m_statusLabel;
        private System.Windows.Forms.TextBox m_status;
        private System.Windows.Forms.Button m_readButton;
        private System.Windows.Forms.Button m_writeButton;
    }
}
