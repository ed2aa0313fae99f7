/*
 * HSPA settings entry for UL2UrlcAmConfigInfo with an event-based message type, whose constructor
 * fixes the id and takes the enabled flag.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
	[Serializable]
	[TypeConverter(typeof(BoolToEnumPropertyItemConverter<UL2UrlcAmConfigInfo>))]
	public class UL2UrlcAmConfigInfo : HspaPropertyItemBase
	{
		#region constructors

		/// <summary>
		/// The parameterless form, needed by XmlSerializer, starts disabled.
		/// </summary>
		public UL2UrlcAmConfigInfo() : this(false) {}

		public UL2UrlcAmConfigInfo(bool enabled)
			: base(enabled, HspaDataOutCommandType.UL2UrlcAmConfigInfo, ItemMessageType.EventBased) {}

		#endregion
	}
}
