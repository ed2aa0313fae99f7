/*
 * HSPA settings entry for UL2UrlcTmConfigInfo with an event-based message type; callers set only
 * the enabled state.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
	[Serializable]
	[TypeConverter(typeof(BoolToEnumPropertyItemConverter<UL2UrlcTmConfigInfo>))]
	public class UL2UrlcTmConfigInfo : HspaPropertyItemBase
	{
		#region constructors

		/// <summary>
		/// Default construction passes false to the bool overload, giving a disabled entry.
		/// </summary>
		public UL2UrlcTmConfigInfo() : this(false) {}

		public UL2UrlcTmConfigInfo(bool enabled)
			: base(enabled, HspaDataOutCommandType.UL2UrlcTmConfigInfo, ItemMessageType.EventBased) {}

		#endregion
	}
}
