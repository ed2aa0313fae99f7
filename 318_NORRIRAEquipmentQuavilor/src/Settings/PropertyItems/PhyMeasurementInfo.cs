/*
 * Edge settings entry for PhyMeasurementInfo with a timer-based message type; callers decide only
 * whether it starts enabled.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
	[Serializable]
	[TypeConverter(typeof(BoolToEnumPropertyItemConverter<PhyMeasurementInfo>))]
	public class PhyMeasurementInfo : EdgePropertyItemBase
	{
		#region constructors

		/// <summary>
		/// Without arguments the entry is created disabled, which gives XmlSerializer the
		/// parameterless constructor it requires.
		/// </summary>
		public PhyMeasurementInfo() : this(false) {}

		public PhyMeasurementInfo(bool enabled)
			: base(enabled, EdgeDataOutCommandType.PhyMeasurementInfo, ItemMessageType.TimerBased) {}

		#endregion
	}
}
