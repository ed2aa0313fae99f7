/*
 * HSPA settings entry for UL2UdpchChannelConfigInfo with an event-based message type; it adds no
 * fields and passes its fixed id and message type to HspaPropertyItemBase.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
	[Serializable]
	[TypeConverter(typeof(BoolToEnumPropertyItemConverter<UL2UdpchChannelConfigInfo>))]
	public class UL2UdpchChannelConfigInfo : HspaPropertyItemBase
	{
		#region constructors

		/// <summary>
		/// Chains with false, so an instance built without arguments begins disabled.
		/// </summary>
		public UL2UdpchChannelConfigInfo() : this(false) {}

		/// <summary>
		/// Callers state whether the entry starts enabled; the
		/// id stays fixed.
		/// </summary>
		public UL2UdpchChannelConfigInfo(bool enabled)
			: base(enabled, HspaDataOutCommandType.UL2UdpchChannelConfigInfo, ItemMessageType.EventBased) {}

		#endregion
	}
}
