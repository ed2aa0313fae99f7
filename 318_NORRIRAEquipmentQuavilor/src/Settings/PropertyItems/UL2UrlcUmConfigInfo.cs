/*
 * HSPA settings entry for UL2UrlcUmConfigInfo with an event-based message type, with the id fixed
 * and passed to HspaPropertyItemBase.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
	[Serializable]
	[TypeConverter(typeof(BoolToEnumPropertyItemConverter<UL2UrlcUmConfigInfo>))]
	public class UL2UrlcUmConfigInfo : HspaPropertyItemBase
	{
		#region constructors

		/// <summary>
		/// Starts disabled when no flag is supplied.
		/// </summary>
		public UL2UrlcUmConfigInfo() : this(false) {}

		public UL2UrlcUmConfigInfo(bool enabled)
			: base(enabled, HspaDataOutCommandType.UL2UrlcUmConfigInfo, ItemMessageType.EventBased) {}

		#endregion
	}
}
