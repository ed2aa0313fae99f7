/*
 * HSPA settings entry for UL2HspaMmGmmInfo with a timer-based message type, unlike the event-based
 * UL2 MAC and RLC entries; only the enabled flag varies.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
	[Serializable]
	[TypeConverter(typeof(BoolToEnumPropertyItemConverter<UL2HspaMmGmmInfo>))]
	public class UL2HspaMmGmmInfo : HspaPropertyItemBase
	{
		#region constructors

		/// <summary>
		/// A fresh instance is disabled.
		/// </summary>
		public UL2HspaMmGmmInfo() : this(false) {}

		public UL2HspaMmGmmInfo(bool enabled) : base(enabled, HspaDataOutCommandType.UL2HspaMmGmmInfo, ItemMessageType.TimerBased) {}

		#endregion
	}
}
