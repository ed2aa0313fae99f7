/*
 * HSPA settings entry for UL2HsMacInfo with an event-based message type and its
 * HspaDataOutCommandType id fixed in the constructor.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
	[Serializable]
	[TypeConverter(typeof(BoolToEnumPropertyItemConverter<UL2HsMacInfo>))]
	public class UL2HsMacInfo : HspaPropertyItemBase
	{
		#region constructors

		/// <summary>
		/// Parameterless, as XmlSerializer requires; the entry starts disabled.
		/// </summary>
		public UL2HsMacInfo() : this(false) {}

		public UL2HsMacInfo(bool enabled)
			: base(enabled, HspaDataOutCommandType.UL2HsMacInfo, ItemMessageType.EventBased) {}

		#endregion
	}
}
