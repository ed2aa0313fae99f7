/*
 * Edge settings entry for PhyQoSInfo with an event-based message type and a fixed id; callers
 * choose the enabled state.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
	[Serializable]
	[TypeConverter(typeof(BoolToEnumPropertyItemConverter<PhyQoSInfo>))]
	public class PhyQoSInfo : EdgePropertyItemBase
	{
		#region constructors

		/// <summary>
		/// The parameterless form starts disabled via this(false).
		/// </summary>
		public PhyQoSInfo() : this(false) {}

		public PhyQoSInfo(bool enabled)
			: base(enabled, EdgeDataOutCommandType.PhyQoSInfo, ItemMessageType.EventBased) {}

		#endregion
	}
}
