/*
 * HSPA settings entry for UL2RlcUmChannelStaticsInfo with an event-based message type; its
 * constructors differ only in whether the caller supplies the enabled flag.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
	[Serializable]
	[TypeConverter(typeof(BoolToEnumPropertyItemConverter<UL2RlcUmChannelStaticsInfo>))]
	public class UL2RlcUmChannelStaticsInfo : HspaPropertyItemBase
	{
		#region constructors

		/// <summary>
		/// Omitting the flag yields a disabled entry via this(false).
		/// </summary>
		public UL2RlcUmChannelStaticsInfo() : this(false) {}

		public UL2RlcUmChannelStaticsInfo(bool enabled)
			: base(enabled, HspaDataOutCommandType.UL2RlcUmChannelStaticsInfo, ItemMessageType.EventBased) {}

		#endregion
	}
}
