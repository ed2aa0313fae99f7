/*
 * HSPA settings entry for UrrcNetworkInfo with an event-based message type, fixing its
 * HspaDataOutCommandType id in the constructor chain.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
	[Serializable]
	[TypeConverter(typeof(BoolToEnumPropertyItemConverter<UrrcNetworkInfo>))]
	public class UrrcNetworkInfo : HspaPropertyItemBase
	{
		#region constructors

		/// <summary>
		/// Builds a disabled entry by chaining to the bool constructor with false.
		/// </summary>
		public UrrcNetworkInfo() : this(false) {}

		public UrrcNetworkInfo(bool enabled)
			: base(enabled, HspaDataOutCommandType.UrrcNetworkInfo, ItemMessageType.EventBased) {}

		#endregion
	}
}
