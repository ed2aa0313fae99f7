/*
 * Groups ten user-scoped LTE layer-3 report settings covering RRC channel signalling, RLC and PDCP
 * control PDUs and NAS probes, each a typed item object kept under a string key in the base
 * class's indexer. Each property's getter casts the stored object back to its item type and its
 * setter stores the value under the same key. The attributes supply a shared category, a
 * per-property display name and description by resource key, user scope, and visibility in
 * property browsers.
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
	/// The provider named here is the one System.Configuration uses to read and write these
	/// settings, for all properties of the class.
	/// </summary>
	[SettingsProvider(typeof(PersistentSettingsProvider))]
	[Serializable]
	public class TvpLayer3ReportsLteSettings : ProbeSettingsBase
	{
		public TvpLayer3ReportsLteSettings()
		{
		}

		/// <summary>
		/// Passes the identity string to the base unchanged; no extra fields are set here.
		/// </summary>
		public TvpLayer3ReportsLteSettings(string instanceIdentity) : base(instanceIdentity)
		{
		}

		public override string ToString()
		{
			// Overrides object.ToString, which would otherwise return the type name, so this
			// object's text form is always empty.
			return string.Empty;
		}

		/// <summary>
		/// Deserialization constructor forwarding to the base's matching constructor; the
		/// [Serializable] type needs this signature to be restored from SerializationInfo.
		/// </summary>
		protected TvpLayer3ReportsLteSettings(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		#region Properties

		/// <summary>
		/// The category key is the class name with "Settings" replaced by "Name", e.g.
		/// "TvpLayer3ReportsLteName", and it is read from the aliased Resources; the display and
		/// description keys are read from TvpLayer3ReportsLteResources.
		/// </summary>
		[LocalizedCategory("TvpLayer3ReportsLteName", typeof (Resources))]
		[LocalizedDisplayName("RrcBcchSignallingName", typeof (TvpLayer3ReportsLteResources))]
		[LocalizedDescription("RrcBcchSignallingDescription", typeof (TvpLayer3ReportsLteResources))]
		[NotifyParentProperty(true)]
		[Browsable(true)]
		[UserScopedSetting()]
		public TvpLayer3ReportsLteProbeRrcBcchSignallingItem RrcBcchSignalling
		{
			// The literal "RrcBcchSignalling" matches the property name, as every key in this
			// class does; a rename must change both together. A stored object of another type
			// makes the cast throw InvalidCastException.
			get { return (TvpLayer3ReportsLteProbeRrcBcchSignallingItem)this["RrcBcchSignalling"]; }
			// Stores the given item under the key without checking it; a null is stored as is.
			set { this["RrcBcchSignalling"] = value; }
		}

		[LocalizedCategory("TvpLayer3ReportsLteName", typeof (Resources))]
		[LocalizedDisplayName("RrcPcchSignallingName", typeof (TvpLayer3ReportsLteResources))]
		[LocalizedDescription("RrcPcchSignallingDescription", typeof (TvpLayer3ReportsLteResources))]
		[NotifyParentProperty(true)]
		[Browsable(true)]
		[UserScopedSetting()]
		public TvpLayer3ReportsLteProbeRrcPcchSignallingItem RrcPcchSignalling
		{
			get { return (TvpLayer3ReportsLteProbeRrcPcchSignallingItem)this["RrcPcchSignalling"]; }
			set { this["RrcPcchSignalling"] = value; }
		}

		[LocalizedCategory("TvpLayer3ReportsLteName", typeof (Resources))]
		[LocalizedDisplayName("RrcCcchSignallingName", typeof (TvpLayer3ReportsLteResources))]
		[LocalizedDescription("RrcCcchSignallingDescription", typeof (TvpLayer3ReportsLteResources))]
		[NotifyParentProperty(true)]
		[Browsable(true)]
		[UserScopedSetting()]
		public TvpLayer3ReportsLteProbeRrcCcchSignallingItem RrcCcchSignalling
		{
			get { return (TvpLayer3ReportsLteProbeRrcCcchSignallingItem)this["RrcCcchSignalling"]; }
			set { this["RrcCcchSignalling"] = value; }
		}

		[LocalizedCategory("TvpLayer3ReportsLteName", typeof (Resources))]
		[LocalizedDisplayName("RrcDcchSignallingName", typeof (TvpLayer3ReportsLteResources))]
		[LocalizedDescription("RrcDcchSignallingDescription", typeof (TvpLayer3ReportsLteResources))]
		[NotifyParentProperty(true)]
		[Browsable(true)]
		[UserScopedSetting()]
		public TvpLayer3ReportsLteProbeRrcDcchSignallingItem RrcDcchSignalling
		{
			get { return (TvpLayer3ReportsLteProbeRrcDcchSignallingItem)this["RrcDcchSignalling"]; }
			set { this["RrcDcchSignalling"] = value; }
		}

		/// <summary>
		/// The description key doubles the word because it is formed as property name plus
		/// "Description": RrcChannelDescription becomes "RrcChannelDescriptionDescription".
		/// </summary>
		[LocalizedCategory("TvpLayer3ReportsLteName", typeof (Resources))]
		[LocalizedDisplayName("RrcChannelDescriptionName", typeof (TvpLayer3ReportsLteResources))]
		[LocalizedDescription("RrcChannelDescriptionDescription", typeof (TvpLayer3ReportsLteResources))]
		[NotifyParentProperty(true)]
		[Browsable(true)]
		[UserScopedSetting()]
		public TvpLayer3ReportsLteProbeRrcChannelDescriptionItem RrcChannelDescription
		{
			get { return (TvpLayer3ReportsLteProbeRrcChannelDescriptionItem)this["RrcChannelDescription"]; }
			set { this["RrcChannelDescription"] = value; }
		}

		[LocalizedCategory("TvpLayer3ReportsLteName", typeof (Resources))]
		[LocalizedDisplayName("RrcTrChBchSignallingName", typeof (TvpLayer3ReportsLteResources))]
		[LocalizedDescription("RrcTrChBchSignallingDescription", typeof (TvpLayer3ReportsLteResources))]
		[NotifyParentProperty(true)]
		[Browsable(true)]
		[UserScopedSetting()]
		public TvpLayer3ReportsLteProbeRrcTrChBchSignallingItem RrcTrChBchSignalling
		{
			// Reads the item stored under "RrcTrChBchSignalling"; the key literal and the cast
			// type must change together with the property.
			get { return (TvpLayer3ReportsLteProbeRrcTrChBchSignallingItem)this["RrcTrChBchSignalling"]; }
			set { this["RrcTrChBchSignalling"] = value; }
		}

		[LocalizedCategory("TvpLayer3ReportsLteName", typeof (Resources))]
		[LocalizedDisplayName("RlcControlPduName", typeof (TvpLayer3ReportsLteResources))]
		[LocalizedDescription("RlcControlPduDescription", typeof (TvpLayer3ReportsLteResources))]
		[NotifyParentProperty(true)]
		[Browsable(true)]
		[UserScopedSetting()]
		public TvpLayer3ReportsLteProbeRlcControlPduItem RlcControlPdu
		{
			get { return (TvpLayer3ReportsLteProbeRlcControlPduItem)this["RlcControlPdu"]; }
			set { this["RlcControlPdu"] = value; }
		}

		[LocalizedCategory("TvpLayer3ReportsLteName", typeof (Resources))]
		[LocalizedDisplayName("PdcpControlPduName", typeof (TvpLayer3ReportsLteResources))]
		[LocalizedDescription("PdcpControlPduDescription", typeof (TvpLayer3ReportsLteResources))]
		[NotifyParentProperty(true)]
		[Browsable(true)]
		[UserScopedSetting()]
		public TvpLayer3ReportsLteProbePdcpControlPduItem PdcpControlPdu
		{
			get { return (TvpLayer3ReportsLteProbePdcpControlPduItem)this["PdcpControlPdu"]; }
			set { this["PdcpControlPdu"] = value; }
		}

		/// <summary>
		/// The NAS properties follow the same key scheme, e.g. NasProbe gives the keys
		/// "NasProbeName" and "NasProbeDescription".
		/// </summary>
		[LocalizedCategory("TvpLayer3ReportsLteName", typeof (Resources))]
		[LocalizedDisplayName("NasProbeName", typeof (TvpLayer3ReportsLteResources))]
		[LocalizedDescription("NasProbeDescription", typeof (TvpLayer3ReportsLteResources))]
		[NotifyParentProperty(true)]
		[Browsable(true)]
		[UserScopedSetting()]
		public TvpLayer3ReportsLteProbeNasProbeItem NasProbe
		{
			get { return (TvpLayer3ReportsLteProbeNasProbeItem)this["NasProbe"]; }
			set { this["NasProbe"] = value; }
		}

		[LocalizedCategory("TvpLayer3ReportsLteName", typeof (Resources))]
		[LocalizedDisplayName("NasEmmProbeName", typeof (TvpLayer3ReportsLteResources))]
		[LocalizedDescription("NasEmmProbeDescription", typeof (TvpLayer3ReportsLteResources))]
		[NotifyParentProperty(true)]
		[Browsable(true)]
		[UserScopedSetting()]
		public TvpLayer3ReportsLteProbeNasEmmProbeItem NasEmmProbe
		{
			// Last entry of the group; any new setting added here needs its own indexer key, item
			// type and both resource keys.
			get { return (TvpLayer3ReportsLteProbeNasEmmProbeItem)this["NasEmmProbe"]; }
			set { this["NasEmmProbe"] = value; }
		}

		#endregion
	}
}
