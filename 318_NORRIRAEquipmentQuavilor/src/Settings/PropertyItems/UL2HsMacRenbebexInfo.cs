/*
 * HSPA settings entry for UL2HsMacRenbebexInfo with an event-based message type; the class only
 * fixes the id and message type handed to HspaPropertyItemBase.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
	[Serializable]
	[TypeConverter(typeof(BoolToEnumPropertyItemConverter<UL2HsMacRenbebexInfo>))]
	public class UL2HsMacRenbebexInfo : HspaPropertyItemBase
	{
		#region constructors

		/// <summary>
		/// Defaults to a disabled entry.
		/// </summary>
		public UL2HsMacRenbebexInfo() : this(false) {}

		public UL2HsMacRenbebexInfo(bool enabled)
			: base(enabled, HspaDataOutCommandType.UL2HsMacRenbebexInfo, ItemMessageType.EventBased) {}

		#endregion
	}
}
