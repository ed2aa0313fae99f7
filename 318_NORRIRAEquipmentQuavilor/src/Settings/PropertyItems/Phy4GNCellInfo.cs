/*
 * Settings entry for the Phy4GNCellInfo edge output with a timer-based message type; the id and
 * message type are fixed in the constructor.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
	[Serializable]
	[TypeConverter(typeof(BoolToEnumPropertyItemConverter<Phy4GNCellInfo>))]
	public class Phy4GNCellInfo : EdgePropertyItemBase
	{
		#region constructors

		/// <summary>
		/// Defaults to disabled by chaining to the bool constructor with false.
		/// </summary>
		public Phy4GNCellInfo() : this(false) {}

		public Phy4GNCellInfo(bool enabled)
			: base(enabled, EdgeDataOutCommandType.Phy4GNCellInfo, ItemMessageType.TimerBased) {}

		#endregion
	}
}
