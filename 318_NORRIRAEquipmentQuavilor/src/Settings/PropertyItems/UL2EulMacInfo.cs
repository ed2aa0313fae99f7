/*
 * HSPA settings entry for UL2EulMacInfo with an event-based message type; it derives from
 * HspaPropertyItemBase rather than the edge base and fixes its id.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
	[Serializable]
	[TypeConverter(typeof(BoolToEnumPropertyItemConverter<UL2EulMacInfo>))]
	public class UL2EulMacInfo : HspaPropertyItemBase
	{
		#region constructors

		/// <summary>
		/// Starts disabled when built without arguments.
		/// </summary>
		public UL2EulMacInfo() : this(false) {}

		public UL2EulMacInfo(bool enabled)
			: base(enabled, HspaDataOutCommandType.UL2EulMacInfo, ItemMessageType.EventBased) {}

		#endregion
	}
}
