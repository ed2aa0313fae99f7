/*
 * Edge settings entry for PhyHandoverHistoryInfo, which uses an event-based message type rather
 * than the timer-based one most Phy entries here use; only the enabled flag varies.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
	[Serializable]
	[TypeConverter(typeof(BoolToEnumPropertyItemConverter<PhyHandoverHistoryInfo>))]
	public class PhyHandoverHistoryInfo : EdgePropertyItemBase
	{
		#region constructors

		/// <summary>
		/// The parameterless form yields a disabled entry, so a newly created instance starts
		/// switched off.
		/// </summary>
		public PhyHandoverHistoryInfo() : this(false) {}

		public PhyHandoverHistoryInfo(bool enabled)
			: base(enabled, EdgeDataOutCommandType.PhyHandoverHistoryInfo, ItemMessageType.EventBased) {}

		#endregion
	}
}
