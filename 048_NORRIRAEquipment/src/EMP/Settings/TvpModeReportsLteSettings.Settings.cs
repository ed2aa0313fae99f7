/*
 * Exposes nineteen settings items as typed properties whose values live in a keyed store reached
 * through the inherited indexer, so the class keeps no fields of its own. Each getter looks up its
 * string key and casts the stored object to that item's type. Each setter writes the value back
 * under the same key. Attributes on every property tell the settings system the item is
 * user-scoped and tell a property grid to list it, with name, description and category looked up
 * by key in resource classes. Loading and saving go through the provider named on the class. The
 * protected serialization constructor lets a formatter rebuild an instance.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.Properties;
using Microsoft.Practices.ObjectBuilder2;

namespace NORRIRA.Equipment.EMP.Settings
{
	/// <summary>
	/// A strongly-typed Settings class for the Probe collections. 
	///Contains the dynamic propertyItems of all user Settings
	/// </summary>
	[Serializable()]
	[System.Configuration.SettingsProvider(typeof(PersistentSettingsProvider))]
	public class TvpModeReportsLteSettings : ProbeSettingsBase
	{
		/// <summary>
		/// The identity string is only forwarded to the base constructor and no copy is kept here.
		/// Because nothing else is initialised, every property value comes from whatever the base
		/// store holds for that instance.
		/// </summary>
		public TvpModeReportsLteSettings(String instanceIdentity):base(instanceIdentity)
		{						
		}
		
		/// <summary>
		/// Object.ToString would otherwise return the full type name. With this override, anything
		/// that renders the settings object as text gets an empty string instead.
		/// </summary>
		public override String ToString()
		{
			return String.Empty;
		}
	
		/// <summary>
		/// All nineteen properties repeat this attribute set. Browsable(true) lets a property grid
		/// list the item. NotifyParentProperty(true) makes an edit inside the item's own value
		/// count as a change of this property. UserScopedSetting marks it as a per-user setting for
		/// the provider. The name and description keys are looked up in TvpModeReportsLteResources,
		/// while every property passes the same category key from the general Resources class.
		/// </summary>
		[Browsable(true)]
		[LocalizedDisplayNameAttribute("MacTrChBitrateName", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedDescriptionAttribute("MacTrChBitrateDescription", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedCategoryAttribute("TvpModeReportsLteName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
		[UserScopedSetting()]
		[NotifyParentProperty(true)]
		public MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeMacTrChBitrateItem MacTrChBitrate
		{
			// The getter and setter must use the identical key string. If only one of them were
			// edited, a value written through the setter would not be the one the getter reads
			// back.
			get
			{
				// The indexer yields an object, so this explicit cast throws if the entry under
				// "MacTrChBitrate" holds a different type. The key, the cast type and the property
				// type have to be changed together.
				return ((MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeMacTrChBitrateItem)(this["MacTrChBitrate"]));
			}
			set
			{
			    // The value is stored as given, with no check in this class. Any validation,
			    // default handling or change tracking belongs to the inherited indexer.
			    this["MacTrChBitrate"] = value;
			}
		}
		
		/// <summary>
		/// This block follows the same get/set scheme as MacTrChBitrate, keyed by
		/// "MacChannelDescription". Its resource keys are the property name with a Name or
		/// Description suffix, which is the convention every block here follows.
		/// </summary>
		[Browsable(true)]
		[LocalizedDisplayNameAttribute("MacChannelDescriptionName", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedDescriptionAttribute("MacChannelDescriptionDescription", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedCategoryAttribute("TvpModeReportsLteName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
		[UserScopedSetting()]
		[NotifyParentProperty(true)]
		public MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeMacChannelDescriptionItem MacChannelDescription
		{
			get
			{
				// A read returns the object currently stored under the key, as far as this code
				// goes. Edits made on the returned item therefore act on that object rather than
				// on a separate copy made here.
				return ((MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeMacChannelDescriptionItem)(this["MacChannelDescription"]));
			}
			set
			{
			    this["MacChannelDescription"] = value;
			}
		}
		
		[Browsable(true)]
		[LocalizedDisplayNameAttribute("MacRachInformationName", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedDescriptionAttribute("MacRachInformationDescription", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedCategoryAttribute("TvpModeReportsLteName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
		[UserScopedSetting()]
		[NotifyParentProperty(true)]
		public MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeMacRachInformationItem MacRachInformation
		{
			get
			{
				return ((MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeMacRachInformationItem)(this["MacRachInformation"]));
			}
			set
			{
			    this["MacRachInformation"] = value;
			}
		}
		
		/// <summary>
		/// MacStateDownlink and the following MacStateUplink use separate keys and separate item
		/// types. Each direction is therefore stored and displayed independently, and setting one
		/// leaves the other unchanged.
		/// </summary>
		[Browsable(true)]
		[LocalizedDisplayNameAttribute("MacStateDownlinkName", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedDescriptionAttribute("MacStateDownlinkDescription", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedCategoryAttribute("TvpModeReportsLteName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
		[UserScopedSetting()]
		[NotifyParentProperty(true)]
		public MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeMacStateDownlinkItem MacStateDownlink
		{
			get
			{
				return ((MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeMacStateDownlinkItem)(this["MacStateDownlink"]));
			}
			set
			{
			    this["MacStateDownlink"] = value;
			}
		}
		
		[Browsable(true)]
		[LocalizedDisplayNameAttribute("MacStateUplinkName", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedDescriptionAttribute("MacStateUplinkDescription", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedCategoryAttribute("TvpModeReportsLteName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
		[UserScopedSetting()]
		[NotifyParentProperty(true)]
		public MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeMacStateUplinkItem MacStateUplink
		{
			get
			{
				return ((MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeMacStateUplinkItem)(this["MacStateUplink"]));
			}
			set
			{
			    this["MacStateUplink"] = value;
			}
		}
		
		/// <summary>
		/// Adding an item means copying a whole block and changing its strings and type together:
		/// the two resource keys, the key used by both accessors, and the item type in the
		/// signature and the cast. Missing any one of these gives a wrong label, a split value or a
		/// cast failure at run time.
		/// </summary>
		[Browsable(true)]
		[LocalizedDisplayNameAttribute("PdcpChannelBitrateName", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedDescriptionAttribute("PdcpChannelBitrateDescription", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedCategoryAttribute("TvpModeReportsLteName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
		[UserScopedSetting()]
		[NotifyParentProperty(true)]
		public MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbePdcpChannelBitrateItem PdcpChannelBitrate
		{
			get
			{
				return ((MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbePdcpChannelBitrateItem)(this["PdcpChannelBitrate"]));
			}
			set
			{
			    this["PdcpChannelBitrate"] = value;
			}
		}
		
		/// <summary>
		/// RrcEvent has its own key and item type, so it is configured apart from RrcState below
		/// and from RlcEvent further down.
		/// </summary>
		[Browsable(true)]
		[LocalizedDisplayNameAttribute("RrcEventName", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedDescriptionAttribute("RrcEventDescription", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedCategoryAttribute("TvpModeReportsLteName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
		[UserScopedSetting()]
		[NotifyParentProperty(true)]
		public MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeRrcEventItem RrcEvent
		{
			get
			{
				return ((MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeRrcEventItem)(this["RrcEvent"]));
			}
			set
			{
			    this["RrcEvent"] = value;
			}
		}
		
		[Browsable(true)]
		[LocalizedDisplayNameAttribute("RrcStateName", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedDescriptionAttribute("RrcStateDescription", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedCategoryAttribute("TvpModeReportsLteName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
		[UserScopedSetting()]
		[NotifyParentProperty(true)]
		public MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeRrcStateItem RrcState
		{
			get
			{
				return ((MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeRrcStateItem)(this["RrcState"]));
			}
			set
			{
			    this["RrcState"] = value;
			}
		}
		
		[Browsable(true)]
		[LocalizedDisplayNameAttribute("PdcpConfigurationName", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedDescriptionAttribute("PdcpConfigurationDescription", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedCategoryAttribute("TvpModeReportsLteName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
		[UserScopedSetting()]
		[NotifyParentProperty(true)]
		public MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbePdcpConfigurationItem PdcpConfiguration
		{
			get
			{
				return ((MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbePdcpConfigurationItem)(this["PdcpConfiguration"]));
			}
			set
			{
			    this["PdcpConfiguration"] = value;
			}
		}
		
		/// <summary>
		/// PdcpUlConfiguration is a separate entry from PdcpConfiguration above. Each has its own
		/// key and item type, so changing one does not alter the other.
		/// </summary>
		[Browsable(true)]
		[LocalizedDisplayNameAttribute("PdcpUlConfigurationName", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedDescriptionAttribute("PdcpUlConfigurationDescription", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedCategoryAttribute("TvpModeReportsLteName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
		[UserScopedSetting()]
		[NotifyParentProperty(true)]
		public MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbePdcpUlConfigurationItem PdcpUlConfiguration
		{
			get
			{
				return ((MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbePdcpUlConfigurationItem)(this["PdcpUlConfiguration"]));
			}
			set
			{
			    this["PdcpUlConfiguration"] = value;
			}
		}
		
		[Browsable(true)]
		[LocalizedDisplayNameAttribute("RlcChannelBitrateName", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedDescriptionAttribute("RlcChannelBitrateDescription", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedCategoryAttribute("TvpModeReportsLteName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
		[UserScopedSetting()]
		[NotifyParentProperty(true)]
		public MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeRlcChannelBitrateItem RlcChannelBitrate
		{
			get
			{
				return ((MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeRlcChannelBitrateItem)(this["RlcChannelBitrate"]));
			}
			set
			{
			    this["RlcChannelBitrate"] = value;
			}
		}
		
		[Browsable(true)]
		[LocalizedDisplayNameAttribute("RrcCellInformationName", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedDescriptionAttribute("RrcCellInformationDescription", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedCategoryAttribute("TvpModeReportsLteName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
		[UserScopedSetting()]
		[NotifyParentProperty(true)]
		public MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeRrcCellInformationItem RrcCellInformation
		{
			get
			{
				return ((MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeRrcCellInformationItem)(this["RrcCellInformation"]));
			}
			set
			{
			    this["RrcCellInformation"] = value;
			}
		}
		
		/// <summary>
		/// RrcMeasurementControl and RrcMeasurementResults are two independent entries with
		/// distinct keys, even though they share the same category.
		/// </summary>
		[Browsable(true)]
		[LocalizedDisplayNameAttribute("RrcMeasurementControlName", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedDescriptionAttribute("RrcMeasurementControlDescription", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedCategoryAttribute("TvpModeReportsLteName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
		[UserScopedSetting()]
		[NotifyParentProperty(true)]
		public MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeRrcMeasurementControlItem RrcMeasurementControl
		{
			get
			{
				return ((MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeRrcMeasurementControlItem)(this["RrcMeasurementControl"]));
			}
			set
			{
			    this["RrcMeasurementControl"] = value;
			}
		}
		
		[Browsable(true)]
		[LocalizedDisplayNameAttribute("RrcMeasurementResultsName", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedDescriptionAttribute("RrcMeasurementResultsDescription", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedCategoryAttribute("TvpModeReportsLteName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
		[UserScopedSetting()]
		[NotifyParentProperty(true)]
		public MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeRrcMeasurementResultsItem RrcMeasurementResults
		{
			get
			{
				return ((MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeRrcMeasurementResultsItem)(this["RrcMeasurementResults"]));
			}
			set
			{
			    this["RrcMeasurementResults"] = value;
			}
		}
		
		/// <summary>
		/// RlcConfiguration uses the same pattern as the other blocks; only its key, its two
		/// resource keys and its item type differ.
		/// </summary>
		[Browsable(true)]
		[LocalizedDisplayNameAttribute("RlcConfigurationName", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedDescriptionAttribute("RlcConfigurationDescription", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedCategoryAttribute("TvpModeReportsLteName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
		[UserScopedSetting()]
		[NotifyParentProperty(true)]
		public MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeRlcConfigurationItem RlcConfiguration
		{
			get
			{
				return ((MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeRlcConfigurationItem)(this["RlcConfiguration"]));
			}
			set
			{
			    this["RlcConfiguration"] = value;
			}
		}
		
		[Browsable(true)]
		[LocalizedDisplayNameAttribute("RlcEventName", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedDescriptionAttribute("RlcEventDescription", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedCategoryAttribute("TvpModeReportsLteName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
		[UserScopedSetting()]
		[NotifyParentProperty(true)]
		public MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeRlcEventItem RlcEvent
		{
			get
			{
				return ((MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeRlcEventItem)(this["RlcEvent"]));
			}
			set
			{
			    this["RlcEvent"] = value;
			}
		}
		
		/// <summary>
		/// RlcStateDownlink and RlcState below are distinct keys with distinct item types, so each
		/// is read, written and listed on its own.
		/// </summary>
		[Browsable(true)]
		[LocalizedDisplayNameAttribute("RlcStateDownlinkName", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedDescriptionAttribute("RlcStateDownlinkDescription", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedCategoryAttribute("TvpModeReportsLteName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
		[UserScopedSetting()]
		[NotifyParentProperty(true)]
		public MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeRlcStateDownlinkItem RlcStateDownlink
		{
			get
			{
				return ((MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeRlcStateDownlinkItem)(this["RlcStateDownlink"]));
			}
			set
			{
			    this["RlcStateDownlink"] = value;
			}
		}
		
		[Browsable(true)]
		[LocalizedDisplayNameAttribute("RlcStateName", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedDescriptionAttribute("RlcStateDescription", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedCategoryAttribute("TvpModeReportsLteName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
		[UserScopedSetting()]
		[NotifyParentProperty(true)]
		public MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeRlcStateItem RlcState
		{
			get
			{
				return ((MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeRlcStateItem)(this["RlcState"]));
			}
			set
			{
			    this["RlcState"] = value;
			}
		}
		
		/// <summary>
		/// This is the last keyed property. A new one added after it must keep the same category
		/// arguments so that it groups with the other nineteen in a property grid.
		/// </summary>
		[Browsable(true)]
		[LocalizedDisplayNameAttribute("RrcDecodedMibMessageName", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedDescriptionAttribute("RrcDecodedMibMessageDescription", typeof(NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources))]
		[LocalizedCategoryAttribute("TvpModeReportsLteName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
		[UserScopedSetting()]
		[NotifyParentProperty(true)]
		public MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeRrcDecodedMibMessageItem RrcDecodedMibMessage
		{
			get
			{
				return ((MIVOTO.Settings.PropertyItem.TvpModeReportsLteProbeRrcDecodedMibMessageItem)(this["RrcDecodedMibMessage"]));
			}
			set
			{
			    this["RrcDecodedMibMessage"] = value;
			}
		}
		
		/// <summary>
		/// A formatter calls this constructor when it rebuilds an instance from serialized data.
		/// All restoring is delegated to the base constructor, which receives the same info and
		/// context. It is protected so that only the serialization machinery and subclasses use it.
		/// Nothing is added here, so the serialized form holds only what the base writes.
		/// </summary>
		protected TvpModeReportsLteSettings(SerializationInfo info, StreamingContext context)
		    : base(info, context)
		{

		}
	}
}
