using System;
using System.Xml.Serialization;

namespace NORRIRA.Equipment.DeviceManager.UEDescription {
	/// <summary>
	/// ComPort configuration definition.
	/// </summary>
	[Serializable]
	[XmlType( TypeName = "PORT", Namespace = "http://schemas.ascom.com/NORRIRA/DeviceManager/DeviceInfo" )]
	public sealed class Port : DeviceBase {
		// No-arg constructor is required by serialization, and
		// by the basic shape of the class.
		/// <summary>
		/// Configure without base port name.
		/// </summary>
		public Port() {}

		/// <summary>
		/// Specify the base port name to which this port should prefix when serialized.
		/// </summary>
		[XmlAttribute( AttributeName = "PORTNAME", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "string" )]
		public string PortName {
			get { return DescriptionString; }
			set { DescriptionString = value; }
		}
	}
}
