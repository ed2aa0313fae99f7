/*
 * Edge settings entry for PhyModulationMeasureReportInfo with a timer-based message type; the
 * class adds no state and only fixes the arguments handed to EdgePropertyItemBase.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
	[Serializable]
	[TypeConverter(typeof(BoolToEnumPropertyItemConverter<PhyModulationMeasureReportInfo>))]
	public class PhyModulationMeasureReportInfo : EdgePropertyItemBase
	{
		#region constructors

		/// <summary>
		/// Parameterless construction yields a disabled entry.
		/// </summary>
		public PhyModulationMeasureReportInfo() : this(false) {}

		public PhyModulationMeasureReportInfo(bool enabled)
			: base(enabled, EdgeDataOutCommandType.PhyModulationMeasureReportInfo, ItemMessageType.TimerBased) {}

		#endregion
	}
}
