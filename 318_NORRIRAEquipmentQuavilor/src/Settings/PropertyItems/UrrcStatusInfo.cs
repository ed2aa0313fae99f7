/*
 * HSPA settings entry for UrrcStatusInfo with an event-based message type; callers choose only
 * whether it is enabled.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
	[Serializable]
	[TypeConverter(typeof(BoolToEnumPropertyItemConverter<UrrcStatusInfo>))]
	public class UrrcStatusInfo : HspaPropertyItemBase
	{
		#region constructors

		/// <summary>
		/// Parameterless, as XmlSerializer requires, and disabled by default.
		/// </summary>
		public UrrcStatusInfo() : this(false) {}
		public UrrcStatusInfo(bool enabled)
			: base(enabled, HspaDataOutCommandType.UrrcStatusInfo, ItemMessageType.EventBased) {}

		#endregion
	}
}
