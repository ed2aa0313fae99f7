/*
 * Edge settings entry for PhyNCellInfo with a timer-based message type; only the enabled flag is
 * supplied by callers.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
	[Serializable]
	[TypeConverter(typeof(BoolToEnumPropertyItemConverter<PhyNCellInfo>))]
	public class PhyNCellInfo : EdgePropertyItemBase
	{
		#region constructors

		/// <summary>
		/// Defaults to disabled, matching the bool constructor given false.
		/// </summary>
		public PhyNCellInfo() : this(false) {}

		public PhyNCellInfo(bool enabled)
			: base(enabled, EdgeDataOutCommandType.PhyNCellInfo, ItemMessageType.TimerBased) {}

		#endregion
	}
}
