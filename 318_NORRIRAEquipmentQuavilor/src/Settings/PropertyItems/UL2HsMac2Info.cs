/*
 * HSPA settings entry for UL2HsMac2Info with an event-based message type; callers pass only the
 * enabled flag.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
	[Serializable]
	[TypeConverter(typeof(BoolToEnumPropertyItemConverter<UL2HsMac2Info>))]
	public class UL2HsMac2Info : HspaPropertyItemBase
	{
		#region constructors

		/// <summary>
		/// The default instance is disabled, chaining to the bool constructor with false.
		/// </summary>
		public UL2HsMac2Info() : this(false) {}

		public UL2HsMac2Info(bool enabled)
			: base(enabled, HspaDataOutCommandType.UL2HsMac2Info, ItemMessageType.EventBased) {}

		#endregion
	}
}
