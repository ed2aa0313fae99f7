/*
 * HSPA settings entry for UulPowerInfo with an event-based message type and a fixed id passed to
 * HspaPropertyItemBase.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
	[Serializable]
	[TypeConverter(typeof(BoolToEnumPropertyItemConverter<UulPowerInfo>))]
	public class UulPowerInfo : HspaPropertyItemBase
	{
		#region constructors

		/// <summary>
		/// Without arguments the entry is created disabled.
		/// </summary>
		public UulPowerInfo() : this(false) {}

		public UulPowerInfo(bool enabled)
			: base(enabled, HspaDataOutCommandType.UulPowerInfo, ItemMessageType.EventBased) {}

		#endregion
	}
}
