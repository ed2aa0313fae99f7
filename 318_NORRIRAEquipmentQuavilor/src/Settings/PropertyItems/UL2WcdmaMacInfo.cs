/*
 * HSPA settings entry for UL2WcdmaMacInfo with an event-based message type; only the enabled flag
 * comes from callers.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
	[Serializable]
	[TypeConverter(typeof(BoolToEnumPropertyItemConverter<UL2WcdmaMacInfo>))]
	public class UL2WcdmaMacInfo : HspaPropertyItemBase
	{
		#region constructors

		/// <summary>
		/// The no-argument form yields a disabled entry.
		/// </summary>
		public UL2WcdmaMacInfo() : this(false) {}

		public UL2WcdmaMacInfo(bool enabled)
			: base(enabled, HspaDataOutCommandType.UL2WcdmaMacInfo, ItemMessageType.EventBased) {}

		#endregion
	}
}
