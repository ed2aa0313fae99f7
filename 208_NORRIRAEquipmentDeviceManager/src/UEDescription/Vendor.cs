using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using NORRIRA.Equipment.DeviceManager.Properties;

namespace NORRIRA.Equipment.DeviceManager.UEDescription
{
    /// <summary>
    /// Schema
    /// </summary>
    internal class Schema
    {
        #region Fields
        /// <summary>
        /// NameSpace
        /// </summary>
        public const string NameSpace = "http://schemas.devicevendor.example/NORRIRA/DeviceManager/DeviceInfo";
        #endregion Fields
        #region Properties

        /// <summary>
        /// Gets Xsd
        /// </summary>
        public static string Xsd
        {
            get { return Properties.Resources.UEDescription; }
        }
        #endregion Properties
    }
    /// <summary>
    /// Vendor
    /// </summary>
    [Serializable]
    [XmlType("VENDOR", Namespace = Schema.NameSpace)]
#pragma warning restore 1591
    public sealed class Vendor
    {
        #region Fields
        /// <summary>
        /// VendorName
        /// </summary>
        private string _vendorName;
        /// <summary>
        /// VendorId
        /// </summary>
        private string _vendorId;
        /// <summary>
        /// Products
        /// </summary>
        private List<Product> _products;
        #endregion Fields
        #region Constructor
        /// <summary>
        /// Vendor
        /// </summary>
        public Vendor()
        {
            // ------------------------
            // Vendor
            // ------------------------
            // VendorName,
            VendorName = string.Empty;
            // VendorId,
            VendorId = string.Empty;
            // Products
            Products = new List<Product>();
        }
        #endregion Constructor
        #region Properties
        /// <summary>
        /// Gets or sets VendorName
        /// </summary>
        [XmlAttribute(AttributeName = "NAME", Form = XmlSchemaForm.Unqualified, DataType = "string")]
        public string VendorName
        {
            get { return _vendorName; }
            set
            {
                _vendorName = value;

            }
        }

        /// <summary>
        /// Gets or sets VendorId
        /// </summary>
        [XmlAttribute(AttributeName = "VID", Form = XmlSchemaForm.Unqualified, DataType = "string")]
        public string VendorId
        {
            get { return _vendorId; }
            set { _vendorId = value; }
        }

        /// <summary>
        /// Gets or sets Products
        /// </summary>
        [XmlElement(typeof(Product), ElementName = "PRODUCT", IsNullable = false, Form = XmlSchemaForm.Qualified)]
        public List<Product> Products
        {
            // PRODUCT elements repeat directly inside VENDOR with no wrapping element. They are
            // added to the list the constructor created.
            get { return _products; }
            set { _products = value; }
        }
        #endregion Properties
        /// <summary>
        /// Vendor name and id on each product are XmlIgnore, so reading the XML leaves them unset,
        /// and this method copies them down from the vendor. The XML serializer does not call it,
        /// so whoever deserializes a Vendor must call it afterwards, before any product's
        /// DeviceInstanceId is used. A null Products list throws here.
        /// </summary>
        internal void OnDeserialized()
        {
            foreach (Product product in Products)
            {
                // Any vendor name or id already on the product is overwritten. A later change to
                // this vendor's name or id reaches the products only if this runs again.
                product.VendorName = this.VendorName;
                product.VendorId = this.VendorId;
            }
        }
    }
    /// <summary>
    /// PortGroup
    /// </summary>
    [Serializable]
    [XmlType("PORTGROUP", Namespace = Schema.NameSpace)]
#pragma warning restore 1591
    public sealed class PortGroup
    {
        #region Fields
        /// <summary>
        /// GroupName
        /// </summary>
        private string _groupName;
        /// <summary>
        /// Family
        /// </summary>
        private string _family;
        /// <summary>
        /// Enabled
        /// </summary>
        private bool _enabled;
        /// <summary>
        /// Ports
        /// </summary>
        private List<Port> _ports;
        #endregion Fields
        #region Constructor
        /// <summary>
        /// PortGroup
        /// </summary>
        public PortGroup()
        {
            // ------------------------
            // PortGroup
            // ------------------------
            // GroupName,
            GroupName = string.Empty;
            // Family
            Family = string.Empty;
            // Enabled
            Enabled = false;
            // Ports
            Ports = new List<Port>();
        }
        #endregion Constructor
        #region Properties
        /// <summary>
        /// Gets or sets GroupName
        /// </summary>
        [XmlAttribute(AttributeName = "NAME", Form = XmlSchemaForm.Unqualified, DataType = "string")]
        public string GroupName
        {
            get { return _groupName; }
            set { _groupName = value; }
        }

        /// <summary>
        /// Gets or sets Family
        /// </summary>
        [XmlAttribute(AttributeName = "FAMILY", Form = XmlSchemaForm.Unqualified, DataType = "string")]
        public string Family
        {
            get { return _family; }
            set { _family = value; }
        }

        /// <summary>
        /// Gets or sets Enabled
        /// </summary>
        [XmlAttribute(AttributeName = "ENABLED", Form = XmlSchemaForm.Unqualified, DataType = "boolean")]
        public bool Enabled
        {
            // A group without an ENABLED attribute stays disabled, because the constructor sets
            // false and the attribute is only applied when present.
            get { return _enabled; }
            set { _enabled = value; }
        }

        /// <summary>
        /// Gets or sets Ports
        /// </summary>
        [XmlElement(typeof(Port), ElementName = "PORT", IsNullable = false, Form = XmlSchemaForm.Qualified)]
        public List<Port> Ports
        {
            get { return _ports; }
            set { _ports = value; }
        }
        #endregion Properties
    }
    /// <summary>
    /// Configuration interface constains Name and DeviceInstanceId and Devices
    /// </summary>
    public interface IDeviceContainer
    {
        /// <summary>
        /// Gets or sets Name
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Gets DeviceInstanceId
        /// </summary>
        /// The DeviceInstanceId is built by the VendorId and the ProductId. A vednor can have several 
        /// products with different ProductId so DeviceInstanceId is only unique when again coupled 
        /// with unique vendor id.
        string DeviceInstanceId { get; }

        /// <summary>
        /// Gets or sets Devices
        /// </summary>
        List<Device> Devices { set; get; }
    }
    /// <summary>
    /// Product
    /// </summary>
    [Serializable]
    [XmlType("PRODUCT", Namespace = Schema.NameSpace)]
    public sealed class Product : IDeviceContainer
    {
        #region Fields
        /// <summary>
        /// Name
        /// </summary>
        private string _name;

        /// <summary>
        /// ProductId
        /// </summary>
        private string _productId;

        /// <summary>
        /// FormatString
        /// </summary>
        private string _formatString;

        /// <summary>
        /// Family
        /// </summary>
        private string _family;

        /// <summary>
        /// MinDeviceCount
        /// </summary>
        private int _minDeviceCount;

        /// <summary>
        /// IncludeChildren
        /// </summary>
        private bool _includeChildren;        

        /// <summary>
        /// Paired
        /// </summary>
        private bool _paired;      

        /// <summary>
        /// HasSharedParent
        /// </summary>
        private bool _hasSharedParent;

        /// <summary>
        /// Devices
        /// </summary>
        private List<Device> _devices;

        /// <summary>
        /// Value
        /// </summary>
        private string _value;

        /// <summary>
        /// VendorName
        /// </summary>
        private string _vendorName;

        /// <summary>
        /// VendorId
        /// </summary>
        private string _vendorId;

        /// <summary>
        /// IsPredefinedProduct
        /// </summary>
        private bool _isPredefinedProduct;

        /// <summary>
        /// LocationPaths
        /// </summary>
        private string _locationPaths;

        /// <summary>
        /// GroupChannels
        /// </summary>
        private bool _groupChannels;
        #endregion Fields
        #region Constructor
        /// <summary>
        /// Product
        /// </summary>
        public Product()
        {
            // ------------------------
            // Product
            // ------------------------
            // Name,
            Name = string.Empty;
            // ProductId,
            ProductId = string.Empty;
            // Family,
            Family = string.Empty;
            // Value
            Value = string.Empty;
            // MinDeviceCount
            MinDeviceCount = -1;
            // IsPredefinedProduct
            IsPredefinedProduct = true;
            // Paired
            Paired = false;
            // Devices
            Devices = new List<Device>();
        }
        #endregion Constructor
        #region Properties
        /// <summary>
        /// Gets or sets Name
        /// </summary>
        [XmlAttribute(AttributeName = "NAME", Form = XmlSchemaForm.Unqualified, DataType = "string")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Gets or sets ProductId
        /// </summary>
        [XmlAttribute(AttributeName = "PID", Form = XmlSchemaForm.Unqualified, DataType = "string")]
        public string ProductId
        {
            get { return _productId; }
            set { _productId = value; }
        }

        /// <summary>
        /// Gets or sets FormatString
        /// </summary>
        [XmlAttribute(AttributeName = "FORMAT", Form = XmlSchemaForm.Unqualified, DataType = "string")]
        public string FormatString
        {
            // The constructor leaves this null, unlike Name and ProductId, so a product without a
            // FORMAT attribute keeps null here.
            get { return _formatString; }
            set { _formatString = value; }
        }

        /// <summary>
        /// Gets or sets Family
        /// </summary>
        [XmlAttribute(AttributeName = "FAMILY", Form = XmlSchemaForm.Unqualified, DataType = "string")]
        public string Family
        {
            get { return _family; }
            set { _family = value; }
        }

        /// <summary>
        /// Gets or sets the _MinDeviceCount
        /// </summary>
        [XmlAttribute(AttributeName = "MINDEVICECOUNT", Form = XmlSchemaForm.Unqualified, DataType = "int")]
        [DefaultValue(-1)]
        public int MinDeviceCount
        {
            // With DefaultValue(-1), XmlSerializer leaves the attribute out when the value is -1.
            // On reading, a missing MINDEVICECOUNT keeps the constructor's -1, so the constructor
            // value and DefaultValue must stay equal or round trips change the value.
            get { return _minDeviceCount; }
            set { _minDeviceCount = value; }
        }

        /// <summary>
        /// Gets or sets IncludeChildren
        /// </summary>
        [XmlAttribute(AttributeName = "INCLUDECHILDREN", Form = XmlSchemaForm.Unqualified, DataType = "boolean")]
        public bool IncludeChildren
        {
            get { return _includeChildren; }
            set { _includeChildren = value; }
        }

        /// <summary>
        /// Gets or sets Paired
        /// </summary>
        [XmlAttribute(AttributeName = "PAIRED", Form = XmlSchemaForm.Unqualified, DataType = "boolean")]
        public bool Paired
        {
            // A product without a PAIRED attribute is unpaired, matching the constructor's false.
            get { return _paired; }
            set { _paired = value; }
        }

        /// <summary>
        /// Gets or sets HasSharedParent
        /// </summary>
        [XmlAttribute(AttributeName = "HASSHAREDPARENT", Form = XmlSchemaForm.Unqualified, DataType = "boolean")]
        public bool HasSharedParent
        {
            get { return _hasSharedParent; }
            set { _hasSharedParent = value; }
        }

        /// <summary>
        /// Gets or sets Devices
        /// </summary>
        [XmlElement(typeof(Device), ElementName = "DEVICE", IsNullable = false, Form = XmlSchemaForm.Qualified)]
        public List<Device> Devices
        {
            get { return _devices; }
            set { _devices = value; }
        }
        /// <summary>
        /// Gets or sets Value
        /// </summary>
        [XmlText(DataType = "string")]
        public string Value
        {
            // This holds the text content of the PRODUCT element itself, not an attribute. It
            // stays an empty string when the element has no text.
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// Gets or sets VendorName
        /// </summary>
        [XmlIgnore]
        public string VendorName
        {
            get { return _vendorName; }
            set { _vendorName = value; }
        }

        /// <summary>
        /// Gets or sets VendorId
        /// </summary>
        [XmlIgnore]
        public string VendorId
        {
            get { return _vendorId; }
            set { _vendorId = value; }
        }

        /// <summary>
        /// Gets DeviceInstanceId
        /// </summary>
        /// The DeviceInstanceId is built by the VendorId and the ProductId. A vednor can have several 
        /// products with different ProductId so DeviceInstanceId is only unique when again coupled 
        /// with unique vendor id.
        [XmlIgnore]
        public string DeviceInstanceId
        {
            // The id is rebuilt on every read and never cached, so it always reflects the current
            // FormatString, VendorId and ProductId. VendorId is not read from XML. Until the
            // owning vendor copies it in, a null VendorId formats as an empty string and the id
            // lacks the vendor part.
            get
            {
                StringBuilder instanceId = new StringBuilder();
                // FORMAT supplies the layout, with {0} taking VendorId and {1} taking ProductId.
                // For example, format "{0}_{1}" with VendorId "AB" and ProductId "CD" gives
                // "AB_CD". The invariant culture keeps any culture-dependent formatting fixed
                // across machine locales. FormatString is not set by the constructor, so a product
                // without a FORMAT attribute throws ArgumentNullException here. A format that
                // names {2} or higher throws FormatException.
                instanceId.AppendFormat(
                    System.Globalization.CultureInfo.InvariantCulture,                   
                    FormatString,
                    VendorId,
                    ProductId);
                return instanceId.ToString();
            }
        }

        /// <summary>
        /// Gets or sets IsPredefinedProduct
        /// </summary>
        [XmlIgnore]
        public bool IsPredefinedProduct
        {
            // This is XmlIgnore and the constructor sets it to true, so every product read from
            // XML reports true. Only code that sets it afterwards can mark a product as not
            // predefined.
            get { return _isPredefinedProduct; }
            set { _isPredefinedProduct = value; }
        }

        /// <summary>
        /// Gets or sets LocationPaths
        /// </summary>
        [XmlAttribute(AttributeName = "LOCATIONPATHS", Form = XmlSchemaForm.Unqualified, DataType = "string")]
        public string LocationPaths
        {
            // The constructor leaves this null, so a product without a LOCATIONPATHS attribute
            // keeps null rather than an empty string.
            get { return _locationPaths; }
            set { _locationPaths = value; }
        }

        /// <summary>
        /// Gets or sets GroupChannels
        /// </summary>
        [XmlAttribute(AttributeName = "GROUPCHANNELS", Form = XmlSchemaForm.Unqualified, DataType = "boolean")]
        public bool GroupChannels
        {
            get { return _groupChannels; }
            set { _groupChannels = value; }
        }
        #endregion Properties
    }
#pragma warning restore 1591
}
