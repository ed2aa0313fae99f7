/*
 * A dialog that edits one PortGroup in place: its name, its detection type, and which port fills
 * each of five roles (air, data, AT, control and UE id). On load it fills the type box from
 * FileHandler's detection types. It fills the five port boxes from FileHandler's port list and
 * preselects the ports whose channel category matches each role of the chosen type. Changing a
 * selection or the name calls ValidatePorts or OnNameChanged, which only set ErrorProvider
 * messages. Clicking OK runs OnOK, which writes the name, family and a new port list back into
 * Device.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.Contracts;
using System.Globalization;
using System.Windows.Forms;
using ManualUEConfig.Configuration;
using NORRIRA.Equipment.Framework;
using NORRIRA.DataModel;
using NORRIRA.Equipment.DeviceManager.UEDescription;
using Label = System.Windows.Forms.Label;

namespace ManualUEConfig
{
    public class ManageDevice : Form
    {
        /// <summary>
        /// Wraps one detected port so the combo boxes can hold it and show readable text while
        /// keeping the full channel information for OnOK.
        /// </summary>
        private class PortItem
        {
            public DeviceChannelInformation ComPort { get; set; }

            /// <summary>
            /// The combo boxes call this for display, giving text such as "PortName (Description)";
            /// ComPort must be set first or this throws.
            /// </summary>
            public override string ToString()
            {
                return String.Format(CultureInfo.InvariantCulture, "{0} ({1})", ComPort.PortName, ComPort.Description);
            }
        }

        /// <summary>
        /// The group being edited; OnOK changes this same object, so the caller reads the result
        /// from it after the dialog closes.
        /// </summary>
        public PortGroup Device { get; private set; }

        /// <summary>
        /// InitializeComponent wires OnLoad to the Load event, so Device must be set before the
        /// form is shown.
        /// </summary>
        public ManageDevice(PortGroup device)
        {
            Device = device;
            InitializeComponent();
        }

        private void OnLoad(object sender, EventArgs e)
        {
            m_nameTextBox.Text = Device.GroupName;
            // If several detection types share the device's Family, each match overwrites the
            // selection, so the last one in the list wins.
            foreach (DetectionType type in FileHandler.Instance.DetectionTypes)
            {
                m_typeComboBox.Items.Add(type);
                if (Device.Family == type.Family)
                {
                    m_typeComboBox.SelectedItem = type;
                }
            }

            // When no type matches the stored Family, the first type is used; this needs at least
            // one detection type, or Items[0] throws.
            if (m_typeComboBox.SelectedItem == null)
            {
                m_typeComboBox.SelectedItem = m_typeComboBox.Items[0];
            }

            // Populate current ports.
            string airPort = String.Empty;
            // These defaults mark a role with no stored port, so the matching loop below leaves
            // that role's box unselected.
            string dataPort = "Not Used";
            string atPort = "Not Used";
            string controlPort = "Not Used";
            string ueIdPort = "Not Used";

            // Ports are read by role, from the channel category OnOK gives each: OnOK writes only
            // the roles in use, so a port's position does not tell its role.
            DetectionType deviceType = (DetectionType)m_typeComboBox.SelectedItem;
            // If two stored ports carry the same category, the later one wins. If two roles of the
            // type share a category, the else-if chain gives the port to the earlier role only.
            foreach (Port port in Device.Ports)
            {
                if (port.ChannelCategory == deviceType.AirInterface)
                {
                    airPort = port.PortName;
                }
                else if (port.ChannelCategory == deviceType.DataInterface)
                {
                    dataPort = port.PortName;
                }
                else if (port.ChannelCategory == deviceType.AtInterface)
                {
                    atPort = port.PortName;
                }
                else if (port.ChannelCategory == deviceType.ControlInterface)
                {
                    controlPort = port.PortName;
                }
                else if (port.ChannelCategory == deviceType.UeIdInterface)
                {
                    ueIdPort = port.PortName;
                }
            }

            // Populate all ports.
            m_airComboBox.Items.Add("Not Used");
            m_dataComboBox.Items.Add("Not Used");
            m_atComboBox.Items.Add("Not Used");
            m_controlComboBox.Items.Add("Not Used");
            m_ueIdComboBox.Items.Add("Not Used");
            // Each port gets one PortItem instance that goes into all five boxes; ValidatePorts
            // relies on this shared instance when it compares selections.
            foreach (DeviceChannelInformation port in FileHandler.Instance.Ports)
            {
                PortItem item = new PortItem {ComPort = port};
                m_airComboBox.Items.Add(item);
                m_dataComboBox.Items.Add(item);
                m_atComboBox.Items.Add(item);
                m_controlComboBox.Items.Add(item);
                m_ueIdComboBox.Items.Add(item);

                if (item.ComPort.PortName == airPort)
                {
                    m_airComboBox.SelectedItem = item;
                }

                if (item.ComPort.PortName == dataPort)
                {
                    m_dataComboBox.SelectedItem = item;
                }

                if (item.ComPort.PortName == atPort)
                {
                    m_atComboBox.SelectedItem = item;
                }

                if (item.ComPort.PortName == controlPort)
                {
                    m_controlComboBox.SelectedItem = item;
                }

                if (item.ComPort.PortName == ueIdPort)
                {
                    m_ueIdComboBox.SelectedItem = item;
                }

            }

            // A role whose stored port is no longer in FileHandler's list falls back to index 0,
            // the "Not Used" entry added above.
            if (m_airComboBox.SelectedItem == null)
            {
                m_airComboBox.SelectedItem = m_airComboBox.Items[0];
            }

            if (m_dataComboBox.SelectedItem == null)
            {
                m_dataComboBox.SelectedItem = m_dataComboBox.Items[0];
            }

            if (m_atComboBox.SelectedItem == null)
            {
                m_atComboBox.SelectedItem = m_atComboBox.Items[0];
            }

            if (m_controlComboBox.SelectedItem == null)
            {
                m_controlComboBox.SelectedItem = m_controlComboBox.Items[0];
            }

            if (m_ueIdComboBox.SelectedItem == null)
            {
                m_ueIdComboBox.SelectedItem = m_ueIdComboBox.Items[0];
            }

            ValidatePorts();
        }

        /// <summary>
        /// Runs on the OK click. Nothing here checks the error icons, so an empty name or a
        /// clashing air/data pair is still saved.
        /// </summary>
        private void OnOK(object sender, EventArgs e)
        {
            DetectionType detectionType = m_typeComboBox.SelectedItem as DetectionType;
            // Every item in the type box is a DetectionType and OnLoad always selects one, so the
            // cast is expected to succeed.
            Contract.Assume(detectionType != null);

            Device.GroupName = m_nameTextBox.Text;
            // Saving through this dialog always enables the group, whatever its earlier state.
            Device.Enabled = true;
            Device.Family = detectionType.Family;

            // Roles are added in a fixed order (air, data, AT, control, UE id), and each entry
            // carries its role's category from the chosen type, so OnLoad can match them back by
            // category.
            List<Port> ports = new List<Port>();

            PortItem airPort = m_airComboBox.SelectedItem as PortItem;
            // A role left at "Not Used" holds a string, not a PortItem, so it adds no entry. The
            // detector needs every stored port to match a present one, so no gap is padded.
            if (airPort != null)
            {
                ports.Add(
                    new Port
                        {
                            PortName = airPort.ComPort.PortName,
                            ChannelCategory = detectionType.AirInterface,
                            SetupClass = airPort.ComPort.DeviceClass
                        });
            }

            PortItem dataPort = m_dataComboBox.SelectedItem as PortItem;
            if (dataPort != null)
            {
                ports.Add(
                    new Port
                        {
                            PortName = dataPort.ComPort.PortName,
                            ChannelCategory = detectionType.DataInterface,
                            SetupClass = dataPort.ComPort.DeviceClass
                        });
            }

            PortItem atPort = m_atComboBox.SelectedItem as PortItem;
            if (atPort != null)
            {
                ports.Add(
                    new Port
                        {
                            PortName = atPort.ComPort.PortName,
                            ChannelCategory = detectionType.AtInterface,
                            SetupClass = atPort.ComPort.DeviceClass
                        });
            }

            PortItem controlPort = m_controlComboBox.SelectedItem as PortItem;
            if (controlPort != null)
            {
                ports.Add(
                    new Port
                        {
                            PortName = controlPort.ComPort.PortName,
                            ChannelCategory = detectionType.ControlInterface,
                            SetupClass = controlPort.ComPort.DeviceClass
                        });
            }

            PortItem ueidPort = m_ueIdComboBox.SelectedItem as PortItem;
            if (ueidPort != null)
            {
                ports.Add(
                    new Port
                        {
                            PortName = ueidPort.ComPort.PortName,
                            ChannelCategory = detectionType.UeIdInterface,
                            SetupClass = ueidPort.ComPort.DeviceClass
                        });
            }

            // Replaces the whole port list, so any stored port of a role now set to "Not Used" is
            // dropped.
            Device.Ports = ports;
        }

        /// <summary>
        /// Shared handler for the port boxes; it re-runs the air/data check after each change.
        /// </summary>
        private void OnSelectionChanged(object sender, EventArgs e)
        {
            ValidatePorts();
        }

        /// <summary>
        /// Only the air and data boxes are compared. Clearing first means an earlier clash message
        /// goes away once the user picks different ports.
        /// </summary>
        private void ValidatePorts()
        {
            // An empty string removes the ErrorProvider icon for that control.
            m_errorProvider.SetError(m_dataComboBox, String.Empty);
            m_errorProvider.SetError(m_airComboBox, String.Empty);
            m_errorProvider.SetError(m_atComboBox, String.Empty);

            // The selected items are compared as objects, by reference; picking the same port in
            // both boxes yields the same shared PortItem, so both boxes get the message.
            if ((m_airComboBox.SelectedItem != null) && (m_airComboBox.SelectedItem == m_dataComboBox.SelectedItem))
            {
                m_errorProvider.SetError(m_dataComboBox, "Same port selected for both air and data");
                m_errorProvider.SetError(m_airComboBox, "Same port selected for both air and data");
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns m_errorProvider because it was created with
        /// this.components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Runs on every TextChanged and only shows or clears the icon; it does not stop OK from
        /// saving an empty name.
        /// </summary>
        private void OnNameChanged(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(m_nameTextBox.Text))
            {
                m_errorProvider.SetError(m_nameTextBox, "Name cannot be empty");
            }
            else
            {
                m_errorProvider.SetError(m_nameTextBox, String.Empty);
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_airLabel = new System.Windows.Forms.Label();
            this.m_typeLabel = new System.Windows.Forms.Label();
            this.m_nameTextBox = new System.Windows.Forms.TextBox();
            this.m_nameLabel = new System.Windows.Forms.Label();
            this.m_typeComboBox = new System.Windows.Forms.ComboBox();
            this.m_airComboBox = new System.Windows.Forms.ComboBox();
            this.m_dataLabel = new System.Windows.Forms.Label();
            this.m_dataComboBox = new System.Windows.Forms.ComboBox();
            this.m_okButton = new System.Windows.Forms.Button();
            this.m_cancel = new System.Windows.Forms.Button();
            this.m_errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.m_atComboBox = new System.Windows.Forms.ComboBox();
            this.m_atLabel = new System.Windows.Forms.Label();
            this.m_controlComboBox = new System.Windows.Forms.ComboBox();
            this.m_controlLabel = new System.Windows.Forms.Label();
            this.m_ueIdComboBox = new System.Windows.Forms.ComboBox();
            this.m_ueIdLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // m_airLabel
            // 
            this.m_airLabel.AutoSize = true;
            this.m_airLabel.Location = new System.Drawing.Point(12, 71);
            this.m_airLabel.Name = "m_airLabel";
            this.m_airLabel.Size = new System.Drawing.Size(89, 13);
            this.m_airLabel.TabIndex = 11;
            this.m_airLabel.Text = "Air Interface Port:";
            // 
            // m_typeLabel
            //
            this.m_typeLabel.AutoSize = true;
            this.m_typeLabel.Location = new System.Drawing.Point(12, 41);
            this.m_typeLabel.Name = "m_typeLabel";
            this.m_typeLabel.Size = new System.Drawing.Size(34, 13);
            this.m_typeLabel.TabIndex = 9;
            this.m_typeLabel.Text = "Type:";
            this.m_typeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_nameTextBox
            // 
            this.m_nameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.m_nameTextBox.Location = new System.Drawing.Point(113, 9);
            this.m_nameTextBox.Name = "m_nameTextBox";
            this.m_nameTextBox.Size = new System.Drawing.Size(284, 20);
            this.m_nameTextBox.TabIndex = 7;
            this.m_nameTextBox.TextChanged += new System.EventHandler(this.OnNameChanged);
            // 
            // m_nameLabel
            // 
            this.m_nameLabel.AutoSize = true;
            this.m_nameLabel.Location = new System.Drawing.Point(12, 12);
            this.m_nameLabel.Name = "m_nameLabel";
            this.m_nameLabel.Size = new System.Drawing.Size(38, 13);
            this.m_nameLabel.TabIndex = 8;
            this.m_nameLabel.Text = "Name:";
            this.m_nameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_typeComboBox
            // 
            this.m_typeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.m_typeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_typeComboBox.FormattingEnabled = true;
            this.m_typeComboBox.Location = new System.Drawing.Point(113, 38);
            this.m_typeComboBox.Name = "m_typeComboBox";
            this.m_typeComboBox.Size = new System.Drawing.Size(284, 21);
            this.m_typeComboBox.TabIndex = 10;
            // 
            // m_airComboBox
            // 
            this.m_airComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.m_airComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_airComboBox.FormattingEnabled = true;
            this.m_airComboBox.Location = new System.Drawing.Point(113, 68);
            this.m_airComboBox.Name = "m_airComboBox";
            this.m_airComboBox.Size = new System.Drawing.Size(284, 21);
            this.m_airComboBox.TabIndex = 12;
            this.m_airComboBox.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChanged);
            // 
            // m_dataLabel
            // 
            this.m_dataLabel.AutoSize = true;
            this.m_dataLabel.Location = new System.Drawing.Point(12, 98);
            this.m_dataLabel.Name = "m_dataLabel";
            this.m_dataLabel.Size = new System.Drawing.Size(55, 13);
            this.m_dataLabel.TabIndex = 13;
            this.m_dataLabel.Text = "Data Port:";
            // 
            // m_dataComboBox
            // 
            this.m_dataComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.m_dataComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_dataComboBox.FormattingEnabled = true;
            this.m_dataComboBox.Location = new System.Drawing.Point(113, 95);
            this.m_dataComboBox.Name = "m_dataComboBox";
            this.m_dataComboBox.Size = new System.Drawing.Size(284, 21);
            this.m_dataComboBox.TabIndex = 14;
            this.m_dataComboBox.SelectionChangeCommitted += new System.EventHandler(this.OnSelectionChanged);
            // 
            // m_okButton
            // 
            this.m_okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.m_okButton.Location = new System.Drawing.Point(251, 225);
            this.m_okButton.Name = "m_okButton";
            this.m_okButton.Size = new System.Drawing.Size(75, 23);
            this.m_okButton.TabIndex = 15;
            this.m_okButton.Text = "OK";
            this.m_okButton.UseVisualStyleBackColor = true;
            this.m_okButton.Click += new System.EventHandler(this.OnOK);
            // 
            // m_cancel
            // 
            this.m_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_cancel.Location = new System.Drawing.Point(332, 225);
            this.m_cancel.Name = "m_cancel";
            this.m_cancel.Size = new System.Drawing.Size(75, 23);
            this.m_cancel.TabIndex = 17;
            this.m_cancel.Text = "Cancel";
            this.m_cancel.UseVisualStyleBackColor = true;
            // 
            // m_errorProvider
            // 
            this.m_errorProvider.ContainerControl = this;
            // 
            // m_atComboBox
            // 
            this.m_atComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.m_atComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_atComboBox.FormattingEnabled = true;
            this.m_atComboBox.Location = new System.Drawing.Point(113, 123);
            this.m_atComboBox.Name = "m_atComboBox";
            this.m_atComboBox.Size = new System.Drawing.Size(284, 21);
            this.m_atComboBox.TabIndex = 18;
            this.m_atComboBox.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChanged);
            // 
            // m_atLabel
            // 
            this.m_atLabel.AutoSize = true;
            this.m_atLabel.Location = new System.Drawing.Point(12, 126);
            this.m_atLabel.Name = "m_atLabel";
            this.m_atLabel.Size = new System.Drawing.Size(46, 13);
            this.m_atLabel.TabIndex = 19;
            this.m_atLabel.Text = "AT Port:";
            // 
            // m_controlComboBox
            // 
            this.m_controlComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.m_controlComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_controlComboBox.FormattingEnabled = true;
            this.m_controlComboBox.Location = new System.Drawing.Point(113, 151);
            this.m_controlComboBox.Name = "m_controlComboBox";
            this.m_controlComboBox.Size = new System.Drawing.Size(284, 21);
            this.m_controlComboBox.TabIndex = 20;
            this.m_controlComboBox.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChanged);
            // 
            // m_controlLabel
            // 
            this.m_controlLabel.AutoSize = true;
            this.m_controlLabel.Location = new System.Drawing.Point(12, 154);
            this.m_controlLabel.Name = "m_controlLabel";
            this.m_controlLabel.Size = new System.Drawing.Size(65, 13);
            this.m_controlLabel.TabIndex = 21;
            this.m_controlLabel.Text = "Control Port:";
            // 
            // m_ueIdComboBox
            // 
            this.m_ueIdComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ueIdComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_ueIdComboBox.FormattingEnabled = true;
            this.m_ueIdComboBox.Location = new System.Drawing.Point(113, 179);
            this.m_ueIdComboBox.Name = "m_ueIdComboBox";
            this.m_ueIdComboBox.Size = new System.Drawing.Size(284, 21);
            this.m_ueIdComboBox.TabIndex = 22;
            this.m_ueIdComboBox.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChanged);
            // 
            // m_ueIdLabel
            // 
            this.m_ueIdLabel.AutoSize = true;
            this.m_ueIdLabel.Location = new System.Drawing.Point(12, 182);
            this.m_ueIdLabel.Name = "m_ueIdLabel";
            this.m_ueIdLabel.Size = new System.Drawing.Size(59, 13);
            this.m_ueIdLabel.TabIndex = 23;
            this.m_ueIdLabel.Text = "UE Id Port:";
            //
            // ManageDevice
            // 
            this.AcceptButton = this.m_okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_cancel;
            this.ClientSize = new System.Drawing.Size(409, 251);
            this.ControlBox = false;
            this.Controls.Add(this.m_ueIdLabel);
            this.Controls.Add(this.m_ueIdComboBox);
            this.Controls.Add(this.m_controlLabel);
            this.Controls.Add(this.m_controlComboBox);
            this.Controls.Add(this.m_atLabel);
            this.Controls.Add(this.m_atComboBox);
            this.Controls.Add(this.m_cancel);
            this.Controls.Add(this.m_okButton);
            this.Controls.Add(this.m_dataLabel);
            this.Controls.Add(this.m_dataComboBox);
            this.Controls.Add(this.m_airLabel);
            this.Controls.Add(this.m_typeLabel);
            this.Controls.Add(this.m_nameTextBox);
            this.Controls.Add(this.m_nameLabel);
            this.Controls.Add(this.m_typeComboBox);
            this.Controls.Add(this.m_airComboBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ManageDevice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Port Configuration - Manage Device";
            this.Load += new System.EventHandler(this.OnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Designer-created controls; components is the container disposed in Dispose.
        /// </summary>
        private IContainer components;
        private Label m_airLabel;
        private Label m_typeLabel;
        private TextBox m_nameTextBox;
        private Label m_nameLabel;
        private ComboBox m_typeComboBox;
        private ComboBox m_airComboBox;
        private Label m_dataLabel;
        private ComboBox m_dataComboBox;
        private Button m_okButton;
        private Button m_cancel;
        private ErrorProvider m_errorProvider;
        private ComboBox m_atComboBox;
        private Label m_atLabel;
        private Label m_controlLabel;
        private ComboBox m_controlComboBox;
        private Label m_ueIdLabel;
        private ComboBox m_ueIdComboBox;
    }
}
