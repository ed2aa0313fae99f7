/*
 * Holds one entry of the ignore list, read from the DEVICEID and HARDWAREID attributes of an
 * IGNORE element in the device-description namespace.
 */
using System;
using System.Xml.Serialization;

namespace NORRIRA.Equipment.DeviceManager.UEDescription {
	/// <summary>
	/// Ignore a specific device instance id.
	/// </summary>
	[Serializable]
	[XmlType( TypeName = "IGNORE", Namespace = "http://schemas.ascom.com/NORRIRA/DeviceManager/DeviceInfo" )]
	public class Ignore {
		private string deviceId;
		private string hardwareId;

		/// <summary>
		/// DeviceInfo.IgnoreStrings prefers this value, and falls back to HardwareId only when
		/// DeviceId is null or empty.
		/// </summary>
		[XmlAttribute( AttributeName = "DEVICEID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "string" )]
		public string DeviceId {
			get { return deviceId; }
			set { deviceId = value; }
		}

		[XmlAttribute( AttributeName = "HARDWAREID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "string" )]
		public string HardwareId {
			get { return hardwareId; }
			set { hardwareId = value; }
		}
	}
}
