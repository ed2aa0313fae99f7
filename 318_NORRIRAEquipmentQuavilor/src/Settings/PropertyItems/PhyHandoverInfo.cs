/*
 * Edge settings entry for PhyHandoverInfo with an event-based message type; the id and message
 * type are fixed by the constructor chain.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
	[Serializable]
	[TypeConverter(typeof(BoolToEnumPropertyItemConverter<PhyHandoverInfo>))]
	public class PhyHandoverInfo : EdgePropertyItemBase
	{
		#region constructors

		/// <summary>
		/// Chains to the bool constructor with false, so a default instance is disabled.
		/// </summary>
		public PhyHandoverInfo() : this(false) {}

		public PhyHandoverInfo(bool enabled)
			: base(enabled, EdgeDataOutCommandType.PhyHandoverInfo, ItemMessageType.EventBased) {}

		#endregion
	}
}
