using System;
using System.Windows.Forms;
using ManualUEConfig.Configuration;
using NORRIRA.Equipment.DeviceManager.UEDescription;

namespace ManualUEConfig
{
    /// <summary>
    /// Edits a product of the user UE description: its name, vendor, ids and detection family; the
    /// product can also be filled from the device tree (DevicePicker). The product is changed in place
    /// when OK is pressed.
    /// </summary>
    public class ManageProductDevice : Form
    {
        private readonly TextBox m_nameTextBox = new TextBox();
        private readonly TextBox m_vendorNameTextBox = new TextBox();
        private readonly TextBox m_vendorIdTextBox = new TextBox();
        private readonly TextBox m_productIdTextBox = new TextBox();
        private readonly ComboBox m_familyComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly Button m_pickButton = new Button { Text = "Pick...", DialogResult = DialogResult.None };
        private readonly Button m_okButton = new Button { Text = "OK", DialogResult = DialogResult.OK };
        private readonly Button m_cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public Product Product { get; private set; }

        public ManageProductDevice(Product product)
        {
            Product = product;
            InitializeComponent();
        }

        private void OnLoad(object sender, EventArgs e)
        {
            foreach (DetectionType type in FileHandler.Instance.DetectionTypes)
            {
                m_familyComboBox.Items.Add(type);
                if (Product.Family == type.Family)
                    m_familyComboBox.SelectedItem = type;
            }
            ShowProduct();
        }

        private void ShowProduct()
        {
            m_nameTextBox.Text = Product.Name;
            m_vendorNameTextBox.Text = Product.VendorName;
            m_vendorIdTextBox.Text = Product.VendorId;
            m_productIdTextBox.Text = Product.ProductId;
        }

        private void OnPick(object sender, EventArgs e)
        {
            using (var picker = new DevicePicker(Product))
            {
                if (picker.ShowDialog(this) == DialogResult.OK)
                    ShowProduct();
            }
        }

        private void OnOK(object sender, EventArgs e)
        {
            Product.Name = m_nameTextBox.Text;
            Product.VendorName = m_vendorNameTextBox.Text;
            Product.VendorId = m_vendorIdTextBox.Text;
            Product.ProductId = m_productIdTextBox.Text;
            var type = m_familyComboBox.SelectedItem as DetectionType;
            if (type != null)
                Product.Family = type.Family;
        }

        private void InitializeComponent()
        {
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true };
            AddRow(layout, "Name", m_nameTextBox);
            AddRow(layout, "Vendor name", m_vendorNameTextBox);
            AddRow(layout, "Vendor id", m_vendorIdTextBox);
            AddRow(layout, "Product id", m_productIdTextBox);
            AddRow(layout, "Type", m_familyComboBox);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            buttons.Controls.AddRange(new Control[] { m_cancelButton, m_okButton, m_pickButton });

            m_pickButton.Click += OnPick;
            m_okButton.Click += OnOK;
            Load += OnLoad;
            AcceptButton = m_okButton;
            CancelButton = m_cancelButton;
            Text = "Manage Product";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(360, 200);
            Controls.Add(layout);
            Controls.Add(buttons);
        }

        private static void AddRow(TableLayoutPanel layout, string label, Control control)
        {
            control.Dock = DockStyle.Fill;
            layout.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
            layout.Controls.Add(control);
        }
    }
}
