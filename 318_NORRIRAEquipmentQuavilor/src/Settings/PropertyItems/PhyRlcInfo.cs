using System;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
	[Serializable]
	[TypeConverter(typeof(BoolToEnumPropertyItemConverter<PhyRlcInfo>))]
	public class PhyRlcInfo : EdgePropertyItemBase
	{
		#region constructors

		public PhyRlcInfo() : this(false) {}

		/// <summary>
		/// Callers pass the starting state, while id and timer delivery
		/// stay fixed.
		/// </summary>
		public PhyRlcInfo(bool enabled)
			: base(enabled, EdgeDataOutCommandType.PhyRlcInfo, ItemMessageType.TimerBased) {}

		#endregion
	}
}
