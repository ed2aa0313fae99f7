/*
 * HSPA settings entry for UL2RlcAmChannelStaticsInfo with an event-based message type; the id and
 * message type are fixed and passed to HspaPropertyItemBase.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
	[Serializable]
	[TypeConverter(typeof(BoolToEnumPropertyItemConverter<UL2RlcAmChannelStaticsInfo>))]
	public class UL2RlcAmChannelStaticsInfo : HspaPropertyItemBase
	{
		#region constructors

		/// <summary>
		/// Without arguments the entry starts disabled, giving XmlSerializer its parameterless
		/// constructor.
		/// </summary>
		public UL2RlcAmChannelStaticsInfo() : this(false) {}

		public UL2RlcAmChannelStaticsInfo(bool enabled)
			: base(enabled, HspaDataOutCommandType.UL2RlcAmChannelStaticsInfo, ItemMessageType.EventBased) {}

		#endregion
	}
}
