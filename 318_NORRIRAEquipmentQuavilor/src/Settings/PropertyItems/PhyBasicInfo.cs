/*
 * Edge settings entry for PhyBasicInfo; the constructor pins the id and the timer-based message
 * type and takes only the enabled flag.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
	[Serializable]
	[TypeConverter(typeof(BoolToEnumPropertyItemConverter<PhyBasicInfo>))]
	public class PhyBasicInfo : EdgePropertyItemBase
	{
		#region constructors

		/// <summary>
		/// Builds a disabled entry without arguments, as XmlSerializer requires.
		/// </summary>
		public PhyBasicInfo() : this(false) {}

		public PhyBasicInfo(bool enabled)
			: base(enabled, EdgeDataOutCommandType.PhyBasicInfo, ItemMessageType.TimerBased) {}

		#endregion
	}
}
