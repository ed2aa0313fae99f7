/*
 * Defines the XML-serializable shapes that describe devices and device groups, with each property
 * mapped by XmlSerializer to the attribute or element name given in its attribute. DeviceBase
 * holds what every device shares: setup class, TYPE category, volatile flag, hardware id, and a
 * description string that is kept out of the XML. Device exposes that description as its
 * DESCRIPTION attribute. DeviceGroup holds a NAME, a FAMILY, a list of DEVICE elements and a
 * minimum device count.
 */
namespace NORRIRA.Equipment.DeviceManager.UEDescription
{
#pragma warning disable 1591

    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;

    /// <remarks/>
    /// <devdoc>
    ///    <para>
    ///       A common ancestor, to allow easier lookups.
    ///    </para>
    /// </devdoc>
	public abstract class DeviceBase {

		private string m_setupClass;

		private string m_channelCategory;

        private bool m_isVolatile = false;

		private string m_hardwareId;

        private string m_descriptionString;

        /// <summary>
        /// The three strings start empty, so a document that leaves out SETUPCLASS, TYPE or
        /// DESCRIPTION gives an empty string rather than null; HardwareId is not set here.
        /// </summary>
        protected DeviceBase()
        {
			SetupClass = string.Empty;
			ChannelCategory = string.Empty;
            DescriptionString = string.Empty;
        }

        [XmlAttribute(AttributeName="SETUPCLASS", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "string")]
        public string SetupClass {
			get {
				return m_setupClass;
			}
			set {
				m_setupClass = value;
			}
		}

        [XmlAttribute(AttributeName="TYPE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "string")]
        public string ChannelCategory {
			get {
				return this.m_channelCategory;
			}
			set {
				this.m_channelCategory = value;
			}
		}

        /// <summary>
        /// Defaults to false if not declared.
        /// </summary>
        [XmlAttribute(AttributeName="VOLATILE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="boolean")]
        [System.ComponentModel.DefaultValue(false)]
        public bool IsVolatile {
            // Because of DefaultValue(false), the serializer writes VOLATILE only when this is
            // true, and a missing attribute leaves the field at its false initializer.
            get {
                return this.m_isVolatile;
            }
            set {
                this.m_isVolatile = value;
            }
        }


        /// <summary>
        /// USB VID and PID.
        /// </summary>
        [XmlAttribute(AttributeName="HARDWAREID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "string")]
        [System.ComponentModel.DefaultValue("")]
        public string HardwareId {
			get {
				return this.m_hardwareId;
			}
			set {
				this.m_hardwareId = value;
			}
		}

        /// <summary>
        /// Description of the device; not serialized.
        /// </summary>
        [XmlIgnore]
        public string DescriptionString
        {
            get
            {
                return m_descriptionString;
            }
            set
            {
                m_descriptionString = value;
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(TypeName = "DEVICE", Namespace = "http://schemas.ascom.com/NORRIRA/DeviceManager/DeviceInfo")]
    public class Device : DeviceBase
	{
		/// <summary>
		/// Description forwards to the base DescriptionString, so the DESCRIPTION attribute is read
		/// into and written from that single field; the base property itself is XmlIgnore'd, which
		/// keeps the value from appearing twice in the output.
		/// </summary>
		[XmlAttribute(AttributeName="DESCRIPTION", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "string")]
		public string Description
		{
            get
            {
                return this.DescriptionString;
            }
			set
			{
				this.DescriptionString = value;
			}
		}
    }

	/// <remarks/>
	[Serializable()]
	[XmlType(TypeName="DEVICEGROUP", Namespace = "http://schemas.ascom.com/NORRIRA/DeviceManager/DeviceInfo")]
	public sealed class DeviceGroup : IDeviceContainer
	{
		private string m_nameValue;

		private string m_familyValue;

		private List<Device> m_deviceValue;

		private int m_minDeviceCountValue;

		public DeviceGroup()
		{
			Name = string.Empty;
			Family = string.Empty;
			// Devices starts as an empty list so that a group with no DEVICE children reads back
			// as an empty list rather than null.
			Devices = new List<Device>();
		}
        [XmlAttribute(AttributeName="NAME", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "string")]
		public string Name
		{
			get
			{
				return this.m_nameValue;
			}
			set
			{
				this.m_nameValue = value;
			}
		}

        [XmlAttribute(AttributeName="FAMILY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "string")]
		public string Family
		{
			get
			{
				return this.m_familyValue;
			}
			set
			{
				this.m_familyValue = value;
			}
		}

        [XmlElement(Type = typeof(Device), ElementName = "DEVICE", IsNullable=false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public List<Device> Devices
		{
			get
			{
				return m_deviceValue;
			}
			set
			{
				this.m_deviceValue = value;
			}
		}

        /// <summary>
        /// With DefaultValue(-1), the serializer omits MINDEVICECOUNT whenever the value equals -1.
        /// </summary>
        [XmlAttribute(AttributeName="MINDEVICECOUNT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "int")]
        [System.ComponentModel.DefaultValue(-1)]
		public int MinDeviceCount
		{
			get
			{
				return m_minDeviceCountValue;
			}
			set
			{
				this.m_minDeviceCountValue = value;
			}
		}

		[XmlIgnore()]
		public string DeviceInstanceId
		{
			// The instance id is the group's Name, so two groups with the same NAME report the
			// same id; there is no setter, and XmlIgnore keeps it out of the XML.
			get { return this.Name; }
		}
    }
}
