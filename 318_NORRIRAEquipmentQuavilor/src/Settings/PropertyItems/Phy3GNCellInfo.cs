/*
 * Settings entry for the Phy3GNCellInfo edge output with a timer-based message type; callers
 * choose only whether it is enabled.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
	[Serializable]
	[TypeConverter(typeof(BoolToEnumPropertyItemConverter<Phy3GNCellInfo>))]
	public class Phy3GNCellInfo : EdgePropertyItemBase
	{
		#region constructors

		/// <summary>
		/// Parameterless form, which XmlSerializer needs to create instances, starts the entry
		/// disabled.
		/// </summary>
		public Phy3GNCellInfo() : this(false) {}

		public Phy3GNCellInfo(bool enabled)
			: base(enabled, EdgeDataOutCommandType.Phy3GNCellInfo, ItemMessageType.TimerBased) {}

		#endregion
	}
}
