/*
 * Edge settings entry for PhyPowerControlInfo, one of the Phy entries with an event-based message
 * type; its id and message type are fixed.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
	[Serializable]
	[TypeConverter(typeof(BoolToEnumPropertyItemConverter<PhyPowerControlInfo>))]
	public class PhyPowerControlInfo : EdgePropertyItemBase
	{
		#region constructors

		/// <summary>
		/// Creates the entry disabled when no flag is given.
		/// </summary>
		public PhyPowerControlInfo() : this(false) {}

		public PhyPowerControlInfo(bool enabled)
			: base(enabled, EdgeDataOutCommandType.PhyPowerControlInfo, ItemMessageType.EventBased) {}

		#endregion
	}
}
