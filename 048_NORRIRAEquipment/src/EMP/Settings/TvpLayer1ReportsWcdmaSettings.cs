/*
 * Defines a settings object that exposes eighteen report items as typed properties, all in one
 * shared category. Every getter reads the object the base class's string-keyed indexer holds under
 * a key equal to the property name, then casts it to the item type. Every setter writes back under
 * that same key. The class therefore has no fields of its own, and all its state lives in the
 * base. System.Configuration attributes mark each property as user-scoped and name the provider
 * type, and ComponentModel and localized attributes describe how each property is displayed.
 * Construction and serialization both pass straight to the base.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Configuration;
using NORRIRA.Equipment.EMP.Settings.PropertyItem;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.Properties;

namespace NORRIRA.Equipment.EMP.Settings
{
    // NORRIRA.Resources (a namespace of 303) would hide the part's own Resources class here.
    using Resources = NORRIRA.Equipment.EMP.Properties.Resources;
    /// <summary>
    /// Serializable allows the runtime to serialize instances. SettingsProvider names
    /// PersistentSettingsProvider as the store for the user-scoped properties below, and nothing in
    /// this class reads or writes storage directly.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class TvpLayer1ReportsWcdmaSettings : ProbeSettingsBase
    {
        /// <summary>
        /// Creates an instance without an instance identity. No member of this class needs setup,
        /// because every value lives in the base's keyed store.
        /// </summary>
        public TvpLayer1ReportsWcdmaSettings()
		{
		}

        /// <summary>
        /// Hands the identity string to the base unchanged, with no null or empty check here, so
        /// any validation of instanceIdentity happens in the base.
        /// </summary>
        public TvpLayer1ReportsWcdmaSettings(string instanceIdentity)
			: base(instanceIdentity)
		{
		}

		#region Display text

		/// <summary>
		/// Returns an empty string instead of the type name that Object.ToString would give. Any
		/// place that renders this object through ToString, such as a parent row in a property
		/// grid, shows no text.
		/// </summary>
		public override string ToString()
        {
            return string.Empty;
        }
        #endregion Display text        

        #region Settings

		#region Property CombinedDpchSirForSynch

        /// <summary>
        /// UserScopedSetting marks the value as per-user for the settings provider. Browsable keeps
        /// the property visible in a property grid, and NotifyParentProperty asks the grid to
        /// refresh the parent entry when this item changes.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedCategory("TvpLayer1ReportsWcdmaName", typeof(Resources))]
        [LocalizedDisplayName("CombinedDpchSirForSynchName", typeof(TvpLayer1ReportsWcdmaResources))]
        [LocalizedDescription("CombinedDpchSirForSynchDescription", typeof(TvpLayer1ReportsWcdmaResources))]
        public TvpLayer1ReportsWcdmaProbeCombinedDpchSirForSynchItem CombinedDpchSirForSynch
        {
            // The indexer key must stay identical to the property name, and every property in this
            // class keeps that rule. The cast assumes the base stores this item type or a subtype
            // under the key; a value of any other type throws InvalidCastException on read.
            get { return (TvpLayer1ReportsWcdmaProbeCombinedDpchSirForSynchItem)this["CombinedDpchSirForSynch"]; }
            // Passes the reference straight to the base indexer with no null check or validation.
            // Any change tracking or notification therefore comes from the indexer, not from this
            // setter.
            set { this["CombinedDpchSirForSynch"] = value; }
        }

        #endregion Property CombinedDpchSirForSynch

		#region Property DpdchBler

        /// <summary>
        /// The category key and the Resources type are the same for all eighteen properties.
        /// Display-name and description keys follow one pattern: the property name plus Name or
        /// Description, both looked up in TvpLayer1ReportsWcdmaResources.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedCategory("TvpLayer1ReportsWcdmaName", typeof(Resources))]
        [LocalizedDisplayName("DpdchBlerName", typeof(TvpLayer1ReportsWcdmaResources))]
        [LocalizedDescription("DpdchBlerDescription", typeof(TvpLayer1ReportsWcdmaResources))]
        public TvpLayer1ReportsWcdmaProbeDpdchBlerItem DpdchBler
        {
            // The typed setter cannot store a wrong type, but a value written through the indexer
            // directly can be. Such a value fails only here at the cast, not when it was stored.
            get { return (TvpLayer1ReportsWcdmaProbeDpdchBlerItem)this["DpdchBler"]; }
            set { this["DpdchBler"] = value; }
        }

        #endregion Property DpdchBler

		#region Property PowerControlA2

        /// <summary>
        /// A new property should copy this shape: the same attribute block, a cast to its item type
        /// in the getter, one matching string key in both accessors, and resource keys named after
        /// the property.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedCategory("TvpLayer1ReportsWcdmaName", typeof(Resources))]
        [LocalizedDisplayName("PowerControlA2Name", typeof(TvpLayer1ReportsWcdmaResources))]
        [LocalizedDescription("PowerControlA2Description", typeof(TvpLayer1ReportsWcdmaResources))]
        public TvpLayer1ReportsWcdmaProbePowerControlA2Item PowerControlA2
        {
            get { return (TvpLayer1ReportsWcdmaProbePowerControlA2Item)this["PowerControlA2"]; }
            set { this["PowerControlA2"] = value; }
        }

        #endregion Property PowerControlA2

		#region Property HsScchData

        [UserScopedSetting()]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedCategory("TvpLayer1ReportsWcdmaName", typeof(Resources))]
        [LocalizedDisplayName("HsScchDataName", typeof(TvpLayer1ReportsWcdmaResources))]
        [LocalizedDescription("HsScchDataDescription", typeof(TvpLayer1ReportsWcdmaResources))]
        public TvpLayer1ReportsWcdmaProbeHsScchDataItem HsScchData
        {
            // The getter casts rather than converts. If the item type changes, the property type
            // and the cast must change together.
            get { return (TvpLayer1ReportsWcdmaProbeHsScchDataItem)this["HsScchData"]; }
            set { this["HsScchData"] = value; }
        }

        #endregion Property HsScchData

		#region Property L1Rssi

        [UserScopedSetting()]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedCategory("TvpLayer1ReportsWcdmaName", typeof(Resources))]
        [LocalizedDisplayName("L1RssiName", typeof(TvpLayer1ReportsWcdmaResources))]
        [LocalizedDescription("L1RssiDescription", typeof(TvpLayer1ReportsWcdmaResources))]
        public TvpLayer1ReportsWcdmaProbeL1RssiItem L1Rssi
        {
            get { return (TvpLayer1ReportsWcdmaProbeL1RssiItem)this["L1Rssi"]; }
            set { this["L1Rssi"] = value; }
        }

        #endregion Property L1Rssi

		#region Property PathSearcherReportA2

        /// <summary>
        /// When renaming a property, also update the indexer key in both accessors and the two
        /// resource keys. Otherwise reads and writes no longer reach the entry the property name
        /// refers to.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedCategory("TvpLayer1ReportsWcdmaName", typeof(Resources))]
        [LocalizedDisplayName("PathSearcherReportA2Name", typeof(TvpLayer1ReportsWcdmaResources))]
        [LocalizedDescription("PathSearcherReportA2Description", typeof(TvpLayer1ReportsWcdmaResources))]
        public TvpLayer1ReportsWcdmaProbePathSearcherReportA2Item PathSearcherReportA2
        {
            // The getter looks up the key on every read and caches nothing, so it returns whatever
            // the base currently holds under that key.
            get { return (TvpLayer1ReportsWcdmaProbePathSearcherReportA2Item)this["PathSearcherReportA2"]; }
            set { this["PathSearcherReportA2"] = value; }
        }

        #endregion Property PathSearcherReportA2

		#region Property TpcInfoPerCell

        [UserScopedSetting()]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedCategory("TvpLayer1ReportsWcdmaName", typeof(Resources))]
        [LocalizedDisplayName("TpcInfoPerCellName", typeof(TvpLayer1ReportsWcdmaResources))]
        [LocalizedDescription("TpcInfoPerCellDescription", typeof(TvpLayer1ReportsWcdmaResources))]
        public TvpLayer1ReportsWcdmaProbeTpcInfoPerCellItem TpcInfoPerCell
        {
            get { return (TvpLayer1ReportsWcdmaProbeTpcInfoPerCellItem)this["TpcInfoPerCell"]; }
            set { this["TpcInfoPerCell"] = value; }
        }

        #endregion Property TpcInfoPerCell        

		#region Property Prach

        /// <summary>
        /// The keys "Prach" and "PrachRadio" are different strings, even though one begins with the
        /// other. They are separate entries, and changing one does not touch the other.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedCategory("TvpLayer1ReportsWcdmaName", typeof(Resources))]
        [LocalizedDisplayName("PrachName", typeof(TvpLayer1ReportsWcdmaResources))]
        [LocalizedDescription("PrachDescription", typeof(TvpLayer1ReportsWcdmaResources))]
        public TvpLayer1ReportsWcdmaProbePrachItem Prach
        {
            get { return (TvpLayer1ReportsWcdmaProbePrachItem)this["Prach"]; }
            set { this["Prach"] = value; }
        }

        #endregion Property Prach
        
        #region Property PrachRadio

        /// <summary>
        /// PrachRadio has its own display-name and description keys, so it is shown and described
        /// apart from Prach within the same category.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedCategory("TvpLayer1ReportsWcdmaName", typeof(Resources))]
        [LocalizedDisplayName("PrachRadioName", typeof(TvpLayer1ReportsWcdmaResources))]
        [LocalizedDescription("PrachRadioDescription", typeof(TvpLayer1ReportsWcdmaResources))]
        public TvpLayer1ReportsWcdmaProbePrachRadioItem PrachRadio
        {
            // Both accessors use the key "PrachRadio"; a typo in just one of them would split
            // reads and writes across two entries.
            get { return (TvpLayer1ReportsWcdmaProbePrachRadioItem)this["PrachRadio"]; }
            set { this["PrachRadio"] = value; }
        }

        #endregion Property PrachRadio

        #region Property HsDschHarqRetransmissions

        /// <summary>
        /// Like every property here, this is user-scoped, so the provider keeps a separate stored
        /// value for each user rather than one shared value.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedCategory("TvpLayer1ReportsWcdmaName", typeof(Resources))]
        [LocalizedDisplayName("HsDschHarqRetransmissionsName", typeof(TvpLayer1ReportsWcdmaResources))]
        [LocalizedDescription("HsDschHarqRetransmissionsDescription", typeof(TvpLayer1ReportsWcdmaResources))]
        public TvpLayer1ReportsWcdmaProbeHsDschHarqRetransmissionsItem HsDschHarqRetransmissions
        {
            get { return (TvpLayer1ReportsWcdmaProbeHsDschHarqRetransmissionsItem)this["HsDschHarqRetransmissions"]; }
            set { this["HsDschHarqRetransmissions"] = value; }
        }

        #endregion Property HsDschHarqRetransmissions

        #region Property HsDschThroughput

        /// <summary>
        /// HsDschThroughput follows the same pattern as the rest. Its getter, setter and resource
        /// keys all use the string "HsDschThroughput".
        /// </summary>
        [UserScopedSetting()]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedCategory("TvpLayer1ReportsWcdmaName", typeof(Resources))]
        [LocalizedDisplayName("HsDschThroughputName", typeof(TvpLayer1ReportsWcdmaResources))]
        [LocalizedDescription("HsDschThroughputDescription", typeof(TvpLayer1ReportsWcdmaResources))]
        public TvpLayer1ReportsWcdmaProbeHsDschThroughputItem HsDschThroughput
        {
            get { return (TvpLayer1ReportsWcdmaProbeHsDschThroughputItem)this["HsDschThroughput"]; }
            set { this["HsDschThroughput"] = value; }
        }

        #endregion Property HsDschThroughput

        #region Property HsScchBler

        /// <summary>
        /// HsScchBler is a separate entry from HsScchData, with its own key, item type and resource
        /// strings, even though both names share the HsScch prefix.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedCategory("TvpLayer1ReportsWcdmaName", typeof(Resources))]
        [LocalizedDisplayName("HsScchBlerName", typeof(TvpLayer1ReportsWcdmaResources))]
        [LocalizedDescription("HsScchBlerDescription", typeof(TvpLayer1ReportsWcdmaResources))]
        public TvpLayer1ReportsWcdmaProbeHsScchBlerItem HsScchBler
        {
            get { return (TvpLayer1ReportsWcdmaProbeHsScchBlerItem)this["HsScchBler"]; }
            set { this["HsScchBler"] = value; }
        }

        #endregion Property HsScchBler

        #region Property HsDpcchLog

        [UserScopedSetting()]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedCategory("TvpLayer1ReportsWcdmaName", typeof(Resources))]
        [LocalizedDisplayName("HsDpcchLogName", typeof(TvpLayer1ReportsWcdmaResources))]
        [LocalizedDescription("HsDpcchLogDescription", typeof(TvpLayer1ReportsWcdmaResources))]
        public TvpLayer1ReportsWcdmaProbeHsDpcchLogItem HsDpcchLog
        {
            get { return (TvpLayer1ReportsWcdmaProbeHsDpcchLogItem)this["HsDpcchLog"]; }
            set { this["HsDpcchLog"] = value; }
        }

        #endregion Property HsDpcchLog
		
		#region Property WbaecMicrophoneInput

		/// <summary>
		/// The five remaining properties, four Wbaec ones and WbnrOutput, use the same category key
		/// as the others, so they appear alongside the earlier report items.
		/// </summary>
		[UserScopedSetting()]
		[Browsable(true)]
		[NotifyParentProperty(true)]
		[LocalizedCategory("TvpLayer1ReportsWcdmaName", typeof(Resources))]
		[LocalizedDisplayName("WbaecMicrophoneInputName", typeof(TvpLayer1ReportsWcdmaResources))]
		[LocalizedDescription("WbaecMicrophoneInputDescription", typeof(TvpLayer1ReportsWcdmaResources))]
		public TvpLayer1ReportsWcdmaProbeWbaecMicrophoneInputItem WbaecMicrophoneInput
		{
			// Same cast rule as above: the entry under "WbaecMicrophoneInput" must be a
			// TvpLayer1ReportsWcdmaProbeWbaecMicrophoneInputItem, or reading it throws.
			get { return (TvpLayer1ReportsWcdmaProbeWbaecMicrophoneInputItem)this["WbaecMicrophoneInput"]; }
			set { this["WbaecMicrophoneInput"] = value; }
		}

		#endregion Property WbaecMicrophoneInput

		#region Property WbaecReferenceInput

		[UserScopedSetting()]
		[Browsable(true)]
		[NotifyParentProperty(true)]
		[LocalizedCategory("TvpLayer1ReportsWcdmaName", typeof(Resources))]
		[LocalizedDisplayName("WbaecReferenceInputName", typeof(TvpLayer1ReportsWcdmaResources))]
		[LocalizedDescription("WbaecReferenceInputDescription", typeof(TvpLayer1ReportsWcdmaResources))]
		public TvpLayer1ReportsWcdmaProbeWbaecReferenceInputItem WbaecReferenceInput
		{
			get { return (TvpLayer1ReportsWcdmaProbeWbaecReferenceInputItem)this["WbaecReferenceInput"]; }
			set { this["WbaecReferenceInput"] = value; }
		}

		#endregion Property WbaecReferenceInput

		#region Property WbaecNonlinearOutput

		[UserScopedSetting()]
		[Browsable(true)]
		[NotifyParentProperty(true)]
		[LocalizedCategory("TvpLayer1ReportsWcdmaName", typeof(Resources))]
		[LocalizedDisplayName("WbaecNonlinearOutputName", typeof(TvpLayer1ReportsWcdmaResources))]
		[LocalizedDescription("WbaecNonlinearOutputDescription", typeof(TvpLayer1ReportsWcdmaResources))]
		public TvpLayer1ReportsWcdmaProbeWbaecNonlinearOutputItem WbaecNonlinearOutput
		{
			get { return (TvpLayer1ReportsWcdmaProbeWbaecNonlinearOutputItem)this["WbaecNonlinearOutput"]; }
			set { this["WbaecNonlinearOutput"] = value; }
		}

		#endregion Property WbaecNonlinearOutput
		
		#region Property WbaecLinearOutput

		/// <summary>
		/// WbaecLinearOutput and WbaecNonlinearOutput differ only in their key, item type and
		/// resource names, so when editing one, check that the other's strings are not changed by
		/// mistake.
		/// </summary>
		[UserScopedSetting()]
		[Browsable(true)]
		[NotifyParentProperty(true)]
		[LocalizedCategory("TvpLayer1ReportsWcdmaName", typeof(Resources))]
		[LocalizedDisplayName("WbaecLinearOutputName", typeof(TvpLayer1ReportsWcdmaResources))]
		[LocalizedDescription("WbaecLinearOutputDescription", typeof(TvpLayer1ReportsWcdmaResources))]
		public TvpLayer1ReportsWcdmaProbeWbaecLinearOutputItem WbaecLinearOutput
		{
			get { return (TvpLayer1ReportsWcdmaProbeWbaecLinearOutputItem)this["WbaecLinearOutput"]; }
			set { this["WbaecLinearOutput"] = value; }
		}

		#endregion Property WbaecLinearOutput

		#region Property WbnrOutput

		/// <summary>
		/// WbnrOutput is the last entry; a new property added after it needs its own key and both
		/// resource entries in TvpLayer1ReportsWcdmaResources.
		/// </summary>
		[UserScopedSetting()]
		[Browsable(true)]
		[NotifyParentProperty(true)]
		[LocalizedCategory("TvpLayer1ReportsWcdmaName", typeof(Resources))]
		[LocalizedDisplayName("WbnrOutputName", typeof(TvpLayer1ReportsWcdmaResources))]
		[LocalizedDescription("WbnrOutputDescription", typeof(TvpLayer1ReportsWcdmaResources))]
		public TvpLayer1ReportsWcdmaProbeWbnrOutputItem WbnrOutput
		{
			// The accessors touch no other property, so setting WbnrOutput leaves the other
			// seventeen entries unchanged.
			get { return (TvpLayer1ReportsWcdmaProbeWbnrOutputItem)this["WbnrOutput"]; }
			set { this["WbnrOutput"] = value; }
		}

		#endregion Property WbnrOutput

        #endregion Settings

		#region Serialization

		/// <summary>
		/// This constructor has the standard (SerializationInfo, StreamingContext) shape. It
		/// restores nothing itself and leaves all state to the base, so any field added to this
		/// class would need its own handling here.
		/// </summary>
		protected TvpLayer1ReportsWcdmaSettings(SerializationInfo info, StreamingContext context):base (info, context)
        {
		}

		#endregion Serialization
	}    
}
