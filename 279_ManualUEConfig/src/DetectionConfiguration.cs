/*
 * Lets the user edit the user UE description held by the FileHandler singleton, with products
 * grouped under vendors on one tab and port groups on the other. Each new or edit action passes a
 * model object to a modal dialog. If the dialog returns OK, the form inserts, moves or removes
 * that same object in the shared description and rebuilds the list views from it. Each list item's
 * Tag holds the model object it shows, and the edit, remove and check handlers find their target
 * through it. The Save button's Enabled state serves as the unsaved-changes flag: every change
 * sets it, saving clears it, and closing while it is set asks whether to save first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORRIRA.Equipment.DeviceManager.UEDescription;
using System.Linq;
using ManualUEConfig.Configuration;


namespace ManualUEConfig
{
    public class DetectionConfiguration : Form
    {
        /// <summary>
        /// Owns the tooltip so that Dispose releases it with the form.
        /// </summary>
        private IContainer components;
        private ListView m_portGroupEquipmentView;
        private ColumnHeader m_colPortGroupName;
        private ColumnHeader m_colPortGroupAirPort;
        private ColumnHeader m_colPortGroupDataPort;
        private Button m_newButtonPortGroup;
        private Button m_editButtonPortGroup;
        private Button m_removeButtonPortGroup;
        private ColumnHeader m_colPortGroupEnabled;
        private Button m_saveButton;
        private Button m_closeButton;
        private ColumnHeader m_colPortGroupAtPort;
        private ColumnHeader m_colPortGroupControlPort;
        private ColumnHeader m_colPortGroupUeIdPort;
        private ListView m_productEquipmentView;
        private ColumnHeader m_colProductName;
        private ColumnHeader m_colProductVid;
        private ColumnHeader m_colProductPid;
        private ColumnHeader m_colProductType;
        private Button m_newButtonProduct;
        private Button m_removeButtonProduct;
        private Button m_editButtonProduct;
        private TabControl m_tabControl;
        private TabPage m_deviceTabPage;
        private TabPage m_portTabPage;
        private ToolTip m_toolTip;

        public DetectionConfiguration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Save is disabled again after the views are filled. Adding checked port-group items can
        /// raise ItemChecked, which enables Save, and the initial load should not count as an
        /// unsaved change.
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            this.UpdateView();
            m_saveButton.Enabled = false;
        }

        private void UpdateView()
        {
            this.UpdatePortGroupView();
            this.UpdateProductView();
        }

        /// <summary>
        /// Rebuilds the port-group list from the description. Column 0 is left empty because it
        /// carries the Enabled checkbox, then come the name and up to five port names. Ports[0] is
        /// read without a check, so every group needs at least one port; ports past the fifth are
        /// not shown. For example, a group with two ports fills the air and data cells and leaves
        /// the AT, control and UE Id cells empty.
        /// </summary>
        private void UpdatePortGroupView()
        {
            m_portGroupEquipmentView.Items.Clear();
            var items = FileHandler.Instance.UserUEDescription.PortGroups.Select(portgroup =>
            {
                var item = new ListViewItem(new[] {
                    string.Empty,
                    portgroup.GroupName,
                    portgroup.Ports[0].PortName,
                    (portgroup.Ports.Count > 1) ? portgroup.Ports[1].PortName : "",
                    (portgroup.Ports.Count > 2) ? portgroup.Ports[2].PortName : "",
                    (portgroup.Ports.Count > 3) ? portgroup.Ports[3].PortName : "",
                    (portgroup.Ports.Count > 4) ? portgroup.Ports[4].PortName : ""
                })
                {
                    Checked = portgroup.Enabled,
                    Tag = portgroup
                };
                return item;
            });
            m_portGroupEquipmentView.Items.AddRange(items.ToArray());
            // Clearing the items drops any selection, so the selection-driven buttons are reset to
            // match.
            m_editButtonPortGroup.Enabled = m_removeButtonPortGroup.Enabled = false;
        }

        /// <summary>
        /// Flattens every vendor's products, in vendor order, into one list. The cells follow the
        /// column order Name, Type, Vendor ID, Product ID.
        /// </summary>
        private void UpdateProductView()
        {
            m_productEquipmentView.Items.Clear();

            var arrays = FileHandler.Instance.UserUEDescription.Vendors.Select(vendor =>
            {
                return vendor.Products;
            });
            var products = new List<Product>();
            foreach (var vendorProducts in arrays)
            {
                products.AddRange(vendorProducts);
            }

            var items = products.Select(product =>
            {
                var item = new ListViewItem(new[] {
                    product.Name,
                    GetTypeName(product),
                    product.VendorId,
                    product.ProductId
                })
                {
                    Tag = product
                };
                return item;
            });
            m_productEquipmentView.Items.AddRange(items.ToArray());
            m_editButtonProduct.Enabled = m_removeButtonProduct.Enabled = false;
        }

        /// <summary>
        /// Returns an empty string when no detection type shares the product's family, and that
        /// type's name when exactly one does. When several match, the first one in list order whose
        /// AirInterface equals a device's ChannelCategory wins. If none of them matches a device,
        /// the last family match is kept. Example: types A (air X) and B (air Y) of the product's
        /// family give A for a device on X, B for a device on Y, and B when neither is present.
        /// </summary>
        private static string GetTypeName(Product product)
        {
            string typename = string.Empty;
            var types = new List<DetectionType>();

            foreach (DetectionType detectionType in FileHandler.Instance.DetectionTypes)
            {
                if (product.Family == detectionType.Family)
                {
                    types.Add(detectionType);
                    typename = detectionType.Name;
                }
            }

            if (types.Count > 1)
            {
                foreach (var type in types)
                {
                    var device = product.Devices.Find((d) => d.ChannelCategory == type.AirInterface);
                    if (device != null)
                    {
                        typename = type.Name;
                        break;
                    }
                }
            }
            return typename;
        }

        /// <summary>
        /// The group is added only after OK, so a cancelled dialog leaves the description
        /// untouched.
        /// </summary>
        private void OnPortGroupNewButton(object sender, EventArgs e)
        {
            var portgroup = new PortGroup()
            {
                GroupName = "New Device"
            };
            var manage = new ManageDevice(portgroup);
            DialogResult result = manage.ShowDialog(this);

            if (result == DialogResult.OK)
            {
                FileHandler.Instance.UserUEDescription.PortGroups.Add(portgroup);
                this.UpdateView();
                m_saveButton.Enabled = true;
            }
        }

        /// <summary>
        /// A product whose VendorId is still empty after OK is discarded. Otherwise it joins the
        /// vendor with the same VendorId, or a new vendor built from the product's own VendorId and
        /// VendorName. An existing vendor's name is not changed.
        /// </summary>
        private void OnProductNewButton(object sender, EventArgs e)
        {
            Product product = new Product()
            {
                Name = "New Device"
            };
            ManageProductDevice manage = new ManageProductDevice(product);
            DialogResult result = manage.ShowDialog(this);

            if (result == DialogResult.OK)
            {
                if (!string.IsNullOrEmpty(product.VendorId))
                {
                    Vendor vendor = null;
                    bool isNewVendor = false;

                    // The finally block attaches the product to a vendor even if the lookup
                    // throws, and any exception still propagates afterwards.
                    try
                    {
                        vendor = FileHandler.Instance.UserUEDescription.Vendors.Find(v => v.VendorId == product.VendorId);
                    }
                    finally
                    {
                        if (vendor == null)
                        {
                            vendor = new Vendor()
                            {
                                VendorId = product.VendorId,
                                VendorName = product.VendorName
                            };
                            isNewVendor = true;
                        }
                        vendor.Products.Add(product);
                    }

                    // A new vendor is added to the description only after it already holds the
                    // product.
                    if (isNewVendor)
                        FileHandler.Instance.UserUEDescription.Vendors.Add(vendor);
                    this.UpdateView();
                    m_saveButton.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Edit and Remove are enabled only while an item is selected, so SelectedItems[0] exists
        /// here. The dialog works on the Tag object itself, so only the view needs rebuilding.
        /// </summary>
        private void OnPortGroupEditButton(object sender, EventArgs e)
        {
            ListViewItem item = m_portGroupEquipmentView.SelectedItems[0];
            var portGroup = item.Tag as PortGroup;
            var manage = new ManageDevice(portGroup);
            DialogResult result = manage.ShowDialog(this);

            if (result != DialogResult.OK)
                return;

            this.UpdatePortGroupView();
            m_saveButton.Enabled = true;
        }

        private void OnProductEditButton(object sender, EventArgs e)
        {
            ListViewItem item = m_productEquipmentView.SelectedItems[0];
            var product = item.Tag as Product;
            // The vendor is looked up before the dialog runs, because the dialog can change the
            // product's VendorId.
            var oldVendor = FileHandler.Instance.UserUEDescription.Vendors.Find(v => v.VendorId == product.VendorId);
            var manage = new ManageProductDevice(product);
            DialogResult result = manage.ShowDialog(this);

            if (result != DialogResult.OK)
                return;

            // A changed VendorId moves the product to the matching vendor, creating it if needed.
            if (oldVendor != null && oldVendor.VendorId != product.VendorId)
            {
                // A vendor left with no products is removed from the description.
                oldVendor.Products.Remove(product);
                if (oldVendor.Products.Count == 0)
                {
                    FileHandler.Instance.UserUEDescription.Vendors.Remove(oldVendor);
                }
                var newVendor = FileHandler.Instance.UserUEDescription.Vendors.Find(v => v.VendorId == product.VendorId);
                if (newVendor == null)
                {
                    newVendor = new Vendor()
                    {
                        VendorId = product.VendorId,
                        VendorName = product.VendorName
                    };
                    FileHandler.Instance.UserUEDescription.Vendors.Add(newVendor);
                }
                newVendor.Products.Add(product);
            }

            // Only the product view is rebuilt, since port groups are unaffected.
            this.UpdateProductView();
            m_saveButton.Enabled = true;
        }

        private void OnPortGroupRemoveButton(object sender, EventArgs e)
        {
            ListViewItem item = m_portGroupEquipmentView.SelectedItems[0];
            var portgroup = item.Tag as PortGroup;

            FileHandler.Instance.UserUEDescription.PortGroups.Remove(portgroup);
            m_saveButton.Enabled = true;
            this.UpdatePortGroupView();
        }

        /// <summary>
        /// The owning vendor is found by the product's current VendorId, and it is removed once its
        /// last product goes.
        /// </summary>
        private void OnProductRemoveButton(object sender, EventArgs e)
        {
            ListViewItem item = m_productEquipmentView.SelectedItems[0];
            var product = item.Tag as Product;

            var vendor = FileHandler.Instance.UserUEDescription.Vendors.Find(v => v.VendorId == product.VendorId);
            if (vendor != null)
            {
                vendor.Products.Remove(product);

                if (vendor.Products.Count == 0)
                {
                    FileHandler.Instance.UserUEDescription.Vendors.Remove(vendor);
                }
            }

            m_saveButton.Enabled = true;
            this.UpdateProductView();
        }

        /// <summary>
        /// Writes the checkbox state straight into the group's Enabled flag. Items without a
        /// PortGroup tag are ignored.
        /// </summary>
        private void OnPortGroupItemChecked(object sender, ItemCheckedEventArgs e)
        {
            PortGroup portGroup = e.Item.Tag as PortGroup;
            if (portGroup != null)
            {
                portGroup.Enabled = e.Item.Checked;
                m_saveButton.Enabled = true;
            }
        }

        /// <summary>
        /// Also fires on deselection, so the buttons follow the current selection state.
        /// </summary>
        private void OnPortGroupItemSelected(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            m_editButtonPortGroup.Enabled = m_removeButtonPortGroup.Enabled = e.IsSelected;
        }

        private void OnProductItemSelected(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            m_editButtonProduct.Enabled = m_removeButtonProduct.Enabled = e.IsSelected;
        }

        /// <summary>
        /// Close raises FormClosing, which runs the unsaved-changes prompt through the other
        /// OnClose overload.
        /// </summary>
        private void OnClose(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Choosing No closes without saving. The prompt offers no cancel, so closing is never
        /// stopped. The RTL options mirror the form's RightToLeft setting.
        /// </summary>
        private void SaveOnClose(object sender, EventArgs e)
        {
            //Check for unsaved changes
            if (m_saveButton.Enabled)
            {
                var result = MessageBox.Show(this, "There are unsaved changes.\nDo you wish to save your changes before exiting?",
                    "Unsaved Changes",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                        (RightToLeft == RightToLeft.Yes) ? MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading : 0);

                if (result == DialogResult.Yes)//"Yes" button was pressed
                {
                    this.OnSave(sender, e);
                }
            }
        }

        private void OnSave(object sender, EventArgs e)
        {
            FileHandler.Instance.Save();
            m_saveButton.Enabled = false;
        }

        /// <summary>
        /// Handles FormClosing for every way the form closes, including the Close button and the
        /// window frame.
        /// </summary>
        private void OnClose(object sender, FormClosingEventArgs e)
        {
            SaveOnClose(sender, e);
        }

        /// <summary>
        /// The notice appears each time the port tab is selected, not only the first time.
        /// </summary>
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_tabControl.SelectedTab == m_portTabPage)
            {
                MessageBox.Show(this, "Only for Leadcore devices.\r\nPlease read the User's manual for more\r\ninformation about the Port Configuration tab.", "Information - Port Configuration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Builds the two tabs and the shared Save and Close buttons, and wires the handlers. The
        /// two OnClose overloads are told apart by delegate type: EventHandler binds the (object,
        /// EventArgs) overload for the button, and FormClosingEventHandler binds the
        /// FormClosingEventArgs overload.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetectionConfiguration));  
			this.m_portGroupEquipmentView = new System.Windows.Forms.ListView();
			this.m_colPortGroupEnabled = new System.Windows.Forms.ColumnHeader();
			this.m_colPortGroupName = new System.Windows.Forms.ColumnHeader();
			this.m_colPortGroupAirPort = new System.Windows.Forms.ColumnHeader();
			this.m_colPortGroupDataPort = new System.Windows.Forms.ColumnHeader();
			this.m_colPortGroupAtPort = new System.Windows.Forms.ColumnHeader();
			this.m_colPortGroupControlPort = new System.Windows.Forms.ColumnHeader();
			this.m_colPortGroupUeIdPort = new System.Windows.Forms.ColumnHeader();
			this.m_newButtonPortGroup = new System.Windows.Forms.Button();
			this.m_editButtonPortGroup = new System.Windows.Forms.Button();
			this.m_removeButtonPortGroup = new System.Windows.Forms.Button();
			this.m_saveButton = new System.Windows.Forms.Button();
			this.m_closeButton = new System.Windows.Forms.Button();
			this.m_productEquipmentView = new System.Windows.Forms.ListView();
			this.m_colProductName = new System.Windows.Forms.ColumnHeader();
			this.m_colProductType = new System.Windows.Forms.ColumnHeader();
			this.m_colProductVid = new System.Windows.Forms.ColumnHeader();
			this.m_colProductPid = new System.Windows.Forms.ColumnHeader();
			this.m_newButtonProduct = new System.Windows.Forms.Button();
			this.m_removeButtonProduct = new System.Windows.Forms.Button();
			this.m_editButtonProduct = new System.Windows.Forms.Button();
			this.m_tabControl = new System.Windows.Forms.TabControl();
			this.m_deviceTabPage = new System.Windows.Forms.TabPage();
			this.m_portTabPage = new System.Windows.Forms.TabPage();
			this.m_toolTip = new System.Windows.Forms.ToolTip(components);
            this.m_tabControl.SuspendLayout();
            this.m_deviceTabPage.SuspendLayout();
            this.m_portTabPage.SuspendLayout();
			this.SuspendLayout();
			// m_portGroupEquipmentView
			// 
			this.m_portGroupEquipmentView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.m_portGroupEquipmentView.CheckBoxes = true;
			this.m_portGroupEquipmentView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.m_colPortGroupEnabled,
            this.m_colPortGroupName,
            this.m_colPortGroupAirPort,
            this.m_colPortGroupDataPort,
            this.m_colPortGroupAtPort,
            this.m_colPortGroupControlPort,
            this.m_colPortGroupUeIdPort});
			this.m_portGroupEquipmentView.FullRowSelect = true;
			this.m_portGroupEquipmentView.Location = new System.Drawing.Point(3, 6);
			this.m_portGroupEquipmentView.Name = "m_portGroupEquipmentView";
			this.m_portGroupEquipmentView.Size = new System.Drawing.Size(792, 187);
			this.m_portGroupEquipmentView.TabIndex = 0;
			this.m_toolTip.SetToolTip(this.m_portGroupEquipmentView, "Port specific devices");
			this.m_portGroupEquipmentView.UseCompatibleStateImageBehavior = false;
			this.m_portGroupEquipmentView.View = System.Windows.Forms.View.Details;
			this.m_portGroupEquipmentView.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.OnPortGroupItemChecked);
			this.m_portGroupEquipmentView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.OnPortGroupItemSelected);
			// 
			// m_colPortGroupEnabled                                                            
			// 
			this.m_colPortGroupEnabled.Text = "Enabled";
			// 
			// m_colPortGroupName
			// 
			this.m_colPortGroupName.Text = "Name";
			this.m_colPortGroupName.Width = 120;
			// 
			// m_colPortGroupAirPort
			// 
			this.m_colPortGroupAirPort.Text = "Air Interface Port";
			this.m_colPortGroupAirPort.Width = 120;
			// 
			// m_colPortGroupDataPort
			// 
			this.m_colPortGroupDataPort.Text = "Data Port";
			this.m_colPortGroupDataPort.Width = 120;
			// 
			// m_colPortGroupAtPort
			// 
			this.m_colPortGroupAtPort.Text = "AT Port";
			this.m_colPortGroupAtPort.Width = 120;
			// 
			// m_colPortGroupControlPort
			// 
			this.m_colPortGroupControlPort.Text = "Control Port";
			this.m_colPortGroupControlPort.Width = 120;
			// 
			// m_colPortGroupUeIdPort
			// 
			this.m_colPortGroupUeIdPort.Text = "UE Id Port";
			this.m_colPortGroupUeIdPort.Width = 121;
			// 
			// m_newButtonPortGroup
			// 
			this.m_newButtonPortGroup.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.m_newButtonPortGroup.Location = new System.Drawing.Point(6, 199);
			this.m_newButtonPortGroup.Name = "m_newButtonPortGroup";
			this.m_newButtonPortGroup.Size = new System.Drawing.Size(64, 23);
			this.m_newButtonPortGroup.TabIndex = 1;
			this.m_newButtonPortGroup.Text = "New...";
			this.m_toolTip.SetToolTip(this.m_newButtonPortGroup, "Add new entry");
			this.m_newButtonPortGroup.UseVisualStyleBackColor = true;
			this.m_newButtonPortGroup.Click += new System.EventHandler(this.OnPortGroupNewButton);
			// 
			// m_editButtonPortGroup
			// 
			this.m_editButtonPortGroup.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.m_editButtonPortGroup.Enabled = false;
			this.m_editButtonPortGroup.Location = new System.Drawing.Point(88, 199);
			this.m_editButtonPortGroup.Name = "m_editButtonPortGroup";
			this.m_editButtonPortGroup.Size = new System.Drawing.Size(64, 23);
			this.m_editButtonPortGroup.TabIndex = 2;
			this.m_editButtonPortGroup.Text = "Edit...";
			this.m_toolTip.SetToolTip(this.m_editButtonPortGroup, "Edit selected entry");
			this.m_editButtonPortGroup.UseVisualStyleBackColor = true;
			this.m_editButtonPortGroup.Click += new System.EventHandler(this.OnPortGroupEditButton);
			// 
			// m_removeButtonPortGroup
			// 
			this.m_removeButtonPortGroup.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.m_removeButtonPortGroup.Enabled = false;
			this.m_removeButtonPortGroup.Location = new System.Drawing.Point(170, 199);
			this.m_removeButtonPortGroup.Name = "m_removeButtonPortGroup";
			this.m_removeButtonPortGroup.Size = new System.Drawing.Size(64, 23);
			this.m_removeButtonPortGroup.TabIndex = 3;
			this.m_removeButtonPortGroup.Text = "Remove";
			this.m_toolTip.SetToolTip(this.m_removeButtonPortGroup, "Remove selected entry");
			this.m_removeButtonPortGroup.UseVisualStyleBackColor = true;
			this.m_removeButtonPortGroup.Click += new System.EventHandler(this.OnPortGroupRemoveButton);
			// 
			// saveButton
			// 
			this.m_saveButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.m_saveButton.Enabled = false;
			this.m_saveButton.Location = new System.Drawing.Point(653, 279);
			this.m_saveButton.Name = "m_saveButton";
			this.m_saveButton.Size = new System.Drawing.Size(75, 23);
			this.m_saveButton.TabIndex = 7;
			this.m_saveButton.Text = "Save";
			this.m_toolTip.SetToolTip(this.m_saveButton, "Save your entries");
			this.m_saveButton.UseVisualStyleBackColor = true;
			this.m_saveButton.Click += new System.EventHandler(this.OnSave);
			// 
			// closeButton
			// 
			this.m_closeButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.m_closeButton.Location = new System.Drawing.Point(734, 279);
			this.m_closeButton.Name = "m_closeButton";
			this.m_closeButton.Size = new System.Drawing.Size(75, 23);
			this.m_closeButton.TabIndex = 8;
			this.m_closeButton.Text = "Close";
			this.m_closeButton.UseVisualStyleBackColor = true;
			this.m_closeButton.Click += new System.EventHandler(this.OnClose);
			// 
			// m_productEquipmentView
			// 
			this.m_productEquipmentView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.m_productEquipmentView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.m_colProductName,
            this.m_colProductType,
            this.m_colProductVid,
            this.m_colProductPid});
			this.m_productEquipmentView.FullRowSelect = true;
			this.m_productEquipmentView.Location = new System.Drawing.Point(3, 6);
			this.m_productEquipmentView.Name = "m_productEquipmentView";
			this.m_productEquipmentView.Size = new System.Drawing.Size(792, 187);
			this.m_productEquipmentView.TabIndex = 0;
			this.m_toolTip.SetToolTip(this.m_productEquipmentView, "Devices added from Windows Device Manager");
			this.m_productEquipmentView.UseCompatibleStateImageBehavior = false;
			this.m_productEquipmentView.View = System.Windows.Forms.View.Details;
			this.m_productEquipmentView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.OnProductItemSelected);
			// 
			// m_colProductName
			// 
			this.m_colProductName.Text = "Name";
			this.m_colProductName.Width = 182;
			// 
			// m_colProductType
			// 
			this.m_colProductType.Text = "Type";
			this.m_colProductType.Width = 271;
			// 
			// m_colProductVid
			// 
			this.m_colProductVid.Text = "Vendor ID";
			this.m_colProductVid.Width = 120;
			// 
			// m_colProductPid
			// 
			this.m_colProductPid.Text = "Product ID";
			this.m_colProductPid.Width = 120;
			// 
			// m_newButtonProduct
			// 
			this.m_newButtonProduct.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.m_newButtonProduct.Location = new System.Drawing.Point(6, 199);
			this.m_newButtonProduct.Name = "m_newButtonProduct";
			this.m_newButtonProduct.Size = new System.Drawing.Size(64, 23);
			this.m_newButtonProduct.TabIndex = 4;
			this.m_newButtonProduct.Text = "New...";
			this.m_toolTip.SetToolTip(this.m_newButtonProduct, "Add new entry");
			this.m_newButtonProduct.UseVisualStyleBackColor = true;
			this.m_newButtonProduct.Click += new System.EventHandler(this.OnProductNewButton);
			// 
			// m_removeButtonProduct
			// 
			this.m_removeButtonProduct.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.m_removeButtonProduct.Enabled = false;
			this.m_removeButtonProduct.Location = new System.Drawing.Point(170, 199);
			this.m_removeButtonProduct.Name = "m_removeButtonProduct";
			this.m_removeButtonProduct.Size = new System.Drawing.Size(64, 23);
			this.m_removeButtonProduct.TabIndex = 6;
			this.m_removeButtonProduct.Text = "Remove";
			this.m_toolTip.SetToolTip(this.m_removeButtonProduct, "Remove selected entry");
			this.m_removeButtonProduct.UseVisualStyleBackColor = true;
			this.m_removeButtonProduct.Click += new System.EventHandler(this.OnProductRemoveButton);
			// 
			// m_editButtonProduct
			// 
			this.m_editButtonProduct.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.m_editButtonProduct.Enabled = false;
			this.m_editButtonProduct.Location = new System.Drawing.Point(88, 199);
			this.m_editButtonProduct.Name = "m_editButtonProduct";
			this.m_editButtonProduct.Size = new System.Drawing.Size(64, 23);
			this.m_editButtonProduct.TabIndex = 5;
			this.m_editButtonProduct.Text = "Edit...";
			this.m_toolTip.SetToolTip(this.m_editButtonProduct, "Edit selected entry");
			this.m_editButtonProduct.UseVisualStyleBackColor = true;
			this.m_editButtonProduct.Click += new System.EventHandler(this.OnProductEditButton);
			// 
			// m_tabControl
			// 
			this.m_tabControl.Controls.Add(this.m_deviceTabPage);
			this.m_tabControl.Controls.Add(this.m_portTabPage);
			this.m_tabControl.Location = new System.Drawing.Point(3, 6);
			this.m_tabControl.Name = "m_tabControl";
			this.m_tabControl.SelectedIndex = 0;
			this.m_tabControl.Size = new System.Drawing.Size(806, 254);
			this.m_tabControl.TabIndex = 9;
			this.m_tabControl.SelectedIndexChanged += new System.EventHandler(this.OnSelectedIndexChanged);
			// 
			// m_deviceTabPage
			// 
			this.m_deviceTabPage.Controls.Add(this.m_productEquipmentView);
			this.m_deviceTabPage.Controls.Add(this.m_newButtonProduct);
			this.m_deviceTabPage.Controls.Add(this.m_removeButtonProduct);
			this.m_deviceTabPage.Controls.Add(this.m_editButtonProduct);
			this.m_deviceTabPage.Location = new System.Drawing.Point(4, 22);
			this.m_deviceTabPage.Name = "m_deviceTabPage";
			this.m_deviceTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.m_deviceTabPage.Size = new System.Drawing.Size(798, 228);
			this.m_deviceTabPage.TabIndex = 0;
			this.m_deviceTabPage.Text = "Device Configuration";
			this.m_deviceTabPage.UseVisualStyleBackColor = true;
			// 
			// m_portTabPage
			// 
			this.m_portTabPage.Controls.Add(this.m_portGroupEquipmentView);
			this.m_portTabPage.Controls.Add(this.m_newButtonPortGroup);
			this.m_portTabPage.Controls.Add(this.m_editButtonPortGroup);
			this.m_portTabPage.Controls.Add(this.m_removeButtonPortGroup);
			this.m_portTabPage.Location = new System.Drawing.Point(4, 22);
			this.m_portTabPage.Name = "m_portTabPage";
			this.m_portTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.m_portTabPage.Size = new System.Drawing.Size(798, 228);
			this.m_portTabPage.TabIndex = 1;
			this.m_portTabPage.Text = "Port Configuration";
			this.m_portTabPage.UseVisualStyleBackColor = true;
			// 
			// DetectionConfiguration
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(811, 314);
			this.Controls.Add(this.m_tabControl);
			this.Controls.Add(this.m_closeButton);
			this.Controls.Add(this.m_saveButton);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "DetectionConfiguration";
			this.Text = "NORRIRA Investigation Manual UE Configuration";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnClose);
			this.Load += new System.EventHandler(this.OnLoad);
			this.m_tabControl.ResumeLayout(false);
            this.m_deviceTabPage.ResumeLayout(false);
            this.m_portTabPage.ResumeLayout(false);
			this.ResumeLayout(false);

        }
    }
}
