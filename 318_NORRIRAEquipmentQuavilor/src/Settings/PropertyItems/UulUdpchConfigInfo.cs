/*
 * HSPA settings entry for UulUdpchConfigInfo with an event-based message type; the id and message
 * type are fixed and only the enabled flag varies.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
	[Serializable]
	[TypeConverter(typeof(BoolToEnumPropertyItemConverter<UulUdpchConfigInfo>))]
	public class UulUdpchConfigInfo : HspaPropertyItemBase
	{
		#region constructors

		/// <summary>
		/// Default construction yields a disabled entry.
		/// </summary>
		public UulUdpchConfigInfo() : this(false) {}
		public UulUdpchConfigInfo(bool enabled)
			: base(enabled, HspaDataOutCommandType.UulUdpchConfigInfo, ItemMessageType.EventBased) {}

		#endregion
	}
}
