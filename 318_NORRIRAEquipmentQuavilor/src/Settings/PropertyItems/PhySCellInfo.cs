/*
 * Edge settings entry for PhySCellInfo with a timer-based message type; its constructors differ
 * only in whether the enabled flag is given.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
	[Serializable]
	[TypeConverter(typeof(BoolToEnumPropertyItemConverter<PhySCellInfo>))]
	public class PhySCellInfo : EdgePropertyItemBase
	{
		#region constructors

		/// <summary>
		/// When the flag is omitted it defaults to false.
		/// </summary>
		public PhySCellInfo() : this(false) {}

		public PhySCellInfo(bool enabled)
			: base(enabled, EdgeDataOutCommandType.PhySCellInfo, ItemMessageType.TimerBased) {}

		#endregion
	}
}
