/*
 * HSPA settings entry for UulRachConfigInfo, declared partial and deriving from
 * HspaPropertyItemBase, with the bool-to-enum type converter attached.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
	[Serializable]
	[TypeConverter(typeof(BoolToEnumPropertyItemConverter<UulRachConfigInfo>))]
	public partial class UulRachConfigInfo : HspaPropertyItemBase
	{
		#region constructors

		/// <summary>
		/// Chains to the constructor taking the enabled flag, passing false.
		/// </summary>
		public UulRachConfigInfo() : this(false) {}

		#endregion
	}
}
