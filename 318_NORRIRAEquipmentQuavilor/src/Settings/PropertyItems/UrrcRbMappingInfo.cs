/*
 * HSPA settings entry for UrrcRbMappingInfo with an event-based message type; the class only
 * supplies its fixed id and message type to the base.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
	[Serializable]
	[TypeConverter(typeof(BoolToEnumPropertyItemConverter<UrrcRbMappingInfo>))]
	public class UrrcRbMappingInfo : HspaPropertyItemBase
	{
		#region constructors

		/// <summary>
		/// A default instance starts disabled.
		/// </summary>
		public UrrcRbMappingInfo() : this(false) {}
		public UrrcRbMappingInfo(bool enabled)
			: base(enabled, HspaDataOutCommandType.UrrcRbMappingInfo, ItemMessageType.EventBased) {}

		#endregion
	}
}
