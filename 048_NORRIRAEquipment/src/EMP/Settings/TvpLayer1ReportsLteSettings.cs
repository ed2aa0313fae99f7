/*
 * Groups six user-scoped LTE layer-1 report settings, each a typed item object kept under a string
 * key in the base class's indexer. Each property reads by casting the indexed object back to its
 * item type and writes by storing the value under the same key. The attributes give each property
 * a category, display name and description by resource key, and mark it visible to property
 * browsers.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.EMP.Properties;
using NORRIRA.Equipment.EMP.Settings.PropertyItem;

namespace NORRIRA.Equipment.EMP.Settings
{
    // NORRIRA.Resources (a namespace of 303) would hide the part's own Resources class here.
    using Resources = NORRIRA.Equipment.EMP.Properties.Resources;
	/// <summary>
	/// The SettingsProvider attribute names the provider class that loads and saves these settings;
	/// it is inherited by every property here.
	/// </summary>
	[SettingsProvider(typeof(PersistentSettingsProvider))]
	[Serializable]
	public class TvpLayer1ReportsLteSettings : ProbeSettingsBase
	{
		public TvpLayer1ReportsLteSettings()
		{
		}

		/// <summary>
		/// Passes the identity string to the base unchanged; this class adds no state of its own.
		/// </summary>
		public TvpLayer1ReportsLteSettings(string instanceIdentity) : base(instanceIdentity)
		{
		}

		public override string ToString()
		{
			// Returning an empty string overrides the default type-name text that object.ToString
			// would give.
			return string.Empty;
		}

		/// <summary>
		/// Deserialization constructor that forwards to the base's matching one; keep this
		/// signature so the [Serializable] type can still be rebuilt from SerializationInfo.
		/// </summary>
		protected TvpLayer1ReportsLteSettings(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		#region Properties

		/// <summary>
		/// Category keys come from the aliased Resources, while name and description keys come from
		/// TvpLayer1ReportsLteResources; each key is the property name plus "Name" or
		/// "Description", e.g. L1TxPower gives "L1TxPowerName".
		/// </summary>
		[LocalizedCategory("TvpLayer1ReportsLteName", typeof (Resources))]
		[LocalizedDisplayName("L1TxPowerName", typeof (TvpLayer1ReportsLteResources))]
		[LocalizedDescription("L1TxPowerDescription", typeof (TvpLayer1ReportsLteResources))]
		[NotifyParentProperty(true)]
		[Browsable(true)]
		[UserScopedSetting()]
		public TvpLayer1ReportsLteProbeL1TxPowerItem L1TxPower
		{
			// The indexer key equals the property name; renaming the property means changing this
			// literal too. The cast throws InvalidCastException if another type was stored under
			// the key.
			get { return (TvpLayer1ReportsLteProbeL1TxPowerItem)this["L1TxPower"]; }
			set { this["L1TxPower"] = value; }
		}

		[LocalizedCategory("TvpLayer1ReportsLteName", typeof (Resources))]
		[LocalizedDisplayName("L1HIName", typeof (TvpLayer1ReportsLteResources))]
		[LocalizedDescription("L1HIDescription", typeof (TvpLayer1ReportsLteResources))]
		[NotifyParentProperty(true)]
		[Browsable(true)]
		[UserScopedSetting()]
		public TvpLayer1ReportsLteProbeL1HIItem L1HI
		{
			get { return (TvpLayer1ReportsLteProbeL1HIItem)this["L1HI"]; }
			set { this["L1HI"] = value; }
		}

		[LocalizedCategory("TvpLayer1ReportsLteName", typeof (Resources))]
		[LocalizedDisplayName("L1UciName", typeof (TvpLayer1ReportsLteResources))]
		[LocalizedDescription("L1UciDescription", typeof (TvpLayer1ReportsLteResources))]
		[NotifyParentProperty(true)]
		[Browsable(true)]
		[UserScopedSetting()]
		public TvpLayer1ReportsLteProbeL1UciItem L1Uci
		{
			get { return (TvpLayer1ReportsLteProbeL1UciItem)this["L1Uci"]; }
			set { this["L1Uci"] = value; }
		}

		[LocalizedCategory("TvpLayer1ReportsLteName", typeof (Resources))]
		[LocalizedDisplayName("L1DciName", typeof (TvpLayer1ReportsLteResources))]
		[LocalizedDescription("L1DciDescription", typeof (TvpLayer1ReportsLteResources))]
		[NotifyParentProperty(true)]
		[Browsable(true)]
		[UserScopedSetting()]
		public TvpLayer1ReportsLteProbeL1DciItem L1Dci
		{
			get { return (TvpLayer1ReportsLteProbeL1DciItem)this["L1Dci"]; }
			set { this["L1Dci"] = value; }
		}

		[LocalizedCategory("TvpLayer1ReportsLteName", typeof (Resources))]
		[LocalizedDisplayName("L1DLSchBlerName", typeof (TvpLayer1ReportsLteResources))]
		[LocalizedDescription("L1DLSchBlerDescription", typeof (TvpLayer1ReportsLteResources))]
		[NotifyParentProperty(true)]
		[Browsable(true)]
		[UserScopedSetting()]
		public TvpLayer1ReportsLteProbeL1DLSchBlerItem L1DLSchBler
		{
			get { return (TvpLayer1ReportsLteProbeL1DLSchBlerItem)this["L1DLSchBler"]; }
			set { this["L1DLSchBler"] = value; }
		}

		[LocalizedCategory("TvpLayer1ReportsLteName", typeof (Resources))]
		[LocalizedDisplayName("L1BchDataName", typeof (TvpLayer1ReportsLteResources))]
		[LocalizedDescription("L1BchDataDescription", typeof (TvpLayer1ReportsLteResources))]
		[NotifyParentProperty(true)]
		[Browsable(true)]
		[UserScopedSetting()]
		public TvpLayer1ReportsLteProbeL1BchDataItem L1BchData
		{
			// Same pattern as the others; the setter accepts whatever item instance is passed and
			// stores it as is.
			get { return (TvpLayer1ReportsLteProbeL1BchDataItem)this["L1BchData"]; }
			set { this["L1BchData"] = value; }
		}

		#endregion
	}
}
