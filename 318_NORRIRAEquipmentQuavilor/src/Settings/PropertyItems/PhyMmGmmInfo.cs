/*
 * Edge settings entry for PhyMmGmmInfo with a timer-based message type, passing its fixed id and
 * message type to EdgePropertyItemBase.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
	[Serializable]
	[TypeConverter(typeof(BoolToEnumPropertyItemConverter<PhyMmGmmInfo>))]
	public class PhyMmGmmInfo : EdgePropertyItemBase
	{
		#region constructors

		/// <summary>
		/// A default instance is disabled via this(false).
		/// </summary>
		public PhyMmGmmInfo() : this(false) {}

		public PhyMmGmmInfo(bool enabled)
			: base(enabled, EdgeDataOutCommandType.PhyMmGmmInfo, ItemMessageType.TimerBased) {}

		#endregion
	}
}
