using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace NORRIRA.Equipment.DeviceManager.UEDescription {
	/// <summary>
	/// Root node of the device description.
	/// </summary>
	[Serializable]
	[XmlRoot( ElementName = "NORRIRA_DEVICE_INFO", Namespace = "http://schemas.ascom.com/NORRIRA/DeviceManager/DeviceInfo", IsNullable = false )]
	// ReSharper disable once InconsistentNaming
	public sealed class DeviceInfo {
		private List<Ignore> ignores;
		private List<Vendor> vendors;
		private List<PortGroup> portGroups;
		private List<DeviceGroup> deviceGroups;

		/// <summary>Constructor.</summary>
		public DeviceInfo() {
			Ignores = new List<Ignore>();
			Vendors = new List<Vendor>();
			PortGroups = new List<PortGroup>();
		}

		// List of devices to be ignored by the scanner.
		/// <summary>
		/// Devices to be ignored.
		/// </summary>
		[XmlElement( Type = typeof( Ignore ), ElementName = "IGNORE", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified )]
		public List<Ignore> Ignores {
			get { return ignores; }
			set { ignores = value; }
		}

		// List of devices known to NORRIRA Investigation.
		/// <summary>
		/// Known devices.
		/// </summary>
		[XmlElement( Type = typeof( Vendor ), ElementName = "VENDOR", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified )]
		public List<Vendor> Vendors {
			get { return vendors; }
			set { vendors = value; }
		}

		// Groupings of ports (COM)
		/// <summary>
		/// Port groups (COM).
		/// </summary>
		[XmlElement( Type = typeof( PortGroup ), ElementName = "PORTGROUP", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified )]
		public List<PortGroup> PortGroups {
			get { return portGroups; }
			set { portGroups = value; }
		}

		// Return only those port groups that should be watched.
		/// <summary>
		/// Enabled port groups.
		/// </summary>
		[XmlIgnore]
		public IEnumerable<PortGroup> EnabledPortGroups {
			get { return PortGroups.Where( grp => grp.Enabled ); }
		}

		// Groupings of generic USB/CDC/HID devices.
		/// <summary>
		/// Device groups (USB/CDC/HID).
		/// </summary>
		[XmlElement( Type = typeof( DeviceGroup ), ElementName = "DEVICEGROUP", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified )]
		public List<DeviceGroup> DeviceGroups {
			get { return deviceGroups; }
			set { deviceGroups = value; }
		}

		// Return the ignore list as a list of strings.
		/// <summary>
		/// Ignored hardware id's
		/// </summary>
		[XmlIgnore]
		public IEnumerable<string> IgnoreStrings {
			get { return Ignores.Select( ignore => string.IsNullOrEmpty( ignore.DeviceId ) ? ignore.HardwareId : ignore.DeviceId ); }
		}

		// Get distinct list of setup classes, for installation
		/// <summary>
		/// List of setup classes.
		/// </summary>
		[XmlIgnore]
		public IEnumerable<string> SetupClasses {
			get {
				var products = Vendors.SelectMany( known => known.Products, ( known, prod ) => prod );
				return products.SelectMany( prod => prod.Devices, ( prod, dev ) => dev.SetupClass ).Distinct();
			}
		}

		// Get list of device instance id's that should have their
		// children included in scanning, because they contain other
		// devices, specifically RCM.
		/// <summary>
		/// Devices that requires its children to be included.
		/// </summary>
		[XmlIgnore]
		public IEnumerable<string> IncludeChildren {
			get {
				var included = from known in Vendors
					from prod in known.Products
					select new { vendor = known, prod }
					into d
					where d.prod.IncludeChildren
					select d.prod.DeviceInstanceId;
				return included;
			}
		}
	}
}
