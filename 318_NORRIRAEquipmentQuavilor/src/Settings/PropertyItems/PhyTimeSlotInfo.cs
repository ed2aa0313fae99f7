/*
 * Edge settings entry for PhyTimeSlotInfo with a timer-based message type and a fixed id passed to
 * EdgePropertyItemBase.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
	[Serializable]
	[TypeConverter(typeof(BoolToEnumPropertyItemConverter<PhyTimeSlotInfo>))]
	public class PhyTimeSlotInfo : EdgePropertyItemBase
	{
		#region constructors

		/// <summary>
		/// No-argument construction, as XmlSerializer needs, gives a disabled entry.
		/// </summary>
		public PhyTimeSlotInfo() : this(false) {}

		public PhyTimeSlotInfo(bool enabled)
			: base(enabled, EdgeDataOutCommandType.PhyTimeSlotInfo, ItemMessageType.TimerBased) {}

		#endregion
	}
}
