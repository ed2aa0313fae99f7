/*
 * Declares seventeen per-user log-mask switches of type LogState, each stored under a string key
 * through the settings indexer inherited from LogMaskSettingsBase. Every property follows the same
 * shape: the getter reads the entry by key and casts it to LogState, and the setter writes the
 * value back under that same key, so all values live in the base class's shared store rather than
 * in fields. Seven switches are marked Browsable(true) and can appear in a property grid. The
 * other ten are Browsable(false) and stay reachable only from code. Display name, description and
 * category come from localized resource keys.
 */
namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using System.Configuration;
    using System.ComponentModel;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.Qualcomm.Properties;

    public abstract partial class LogMaskSettingsLogMask4 : LogMaskSettingsBase
    {
        /// <summary>
        /// UserScopedSetting gives this entry per-user scope in System.Configuration.
        /// Browsable(false) keeps it out of a PropertyGrid. EnumDescriptionConverter converts the
        /// value to and from text wherever a TypeConverter is consulted.
        /// </summary>
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("WcdmaStep1SearchExtName", typeof(Resources))]
        [LocalizedDescription("WcdmaStep1SearchExtDescription", typeof(Resources))]
        public LogState WcdmaStep1SearchExt
        {
            // The value is read back from the base indexer under the key "WcdmaStep1SearchExt",
            // which is identical to the property name.
            get
            {
                // The cast throws if the stored object is not a LogState, so whatever writes this
                // key must store that type.
                return ((LogState)(this["WcdmaStep1SearchExt"]));
            }
            // No check is made before storing, so any LogState value passed in is written as
            // given.
            set
            {
                // The key must match the getter's key exactly. A typo in either place would make
                // the setter write an entry the getter never reads.
                this["WcdmaStep1SearchExt"] = value;
            }
        }
        
        /// <summary>
        /// The attributes appear in a different order than on the neighbouring properties.
        /// Attribute order has no effect in C#, so the setting behaves the same.
        /// </summary>
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(false)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("WcdmaStep2ExtName", typeof(Resources))]
        [LocalizedDescription("WcdmaStep2ExtDescription", typeof(Resources))]
        public LogState WcdmaStep2Ext
        {
            get
            {
                return ((LogState)(this["WcdmaStep2Ext"]));
            }
            set
            {
                this["WcdmaStep2Ext"] = value;
            }
        }
        
        /// <summary>
        /// The third step switch mirrors the first two: it is hidden from the grid and keyed by its
        /// own name.
        /// </summary>
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("WcdmaStep3ExtName", typeof(Resources))]
        [LocalizedDescription("WcdmaStep3ExtDescription", typeof(Resources))]
        public LogState WcdmaStep3Ext
        {
            get
            {
                return ((LogState)(this["WcdmaStep3Ext"]));
            }
            set
            {
                this["WcdmaStep3Ext"] = value;
            }
        }
        
        /// <summary>
        /// This is the first switch marked Browsable(true), so a PropertyGrid bound to this object
        /// lists it under the localized "LogsCategory" group.
        /// </summary>
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("WcdmaDorbeTraLogicalChannelParametersName", typeof(Resources))]
        [LocalizedDescription("WcdmaDorbeTraLogicalChannelParametersDescription", typeof(Resources))]
        public LogState WcdmaDorbeTraLogicalChannelParameters
        {
            get
            {
                return ((LogState)(this["WcdmaDorbeTraLogicalChannelParameters"]));
            }
            set
            {
                this["WcdmaDorbeTraLogicalChannelParameters"] = value;
            }
        }
        
        /// <summary>
        /// The traffic-volume report switch is hidden, unlike the logical-channel switch above it,
        /// even though both names share the same prefix.
        /// </summary>
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("WcdmaDorbeTraTrafficVolumeMeasurementReportName", typeof(Resources))]
        [LocalizedDescription("WcdmaDorbeTraTrafficVolumeMeasurementReportDescription", typeof(Resources))]
        public LogState WcdmaDorbeTraTrafficVolumeMeasurementReport
        {
            get
            {
                return ((LogState)(this["WcdmaDorbeTraTrafficVolumeMeasurementReport"]));
            }
            set
            {
                this["WcdmaDorbeTraTrafficVolumeMeasurementReport"] = value;
            }
        }
        
        /// <summary>
        /// The ciphering switch is hidden from the grid. The "V1" suffix is part of both the key
        /// and the resource names, so renaming the property means updating all three strings.
        /// </summary>
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("WcdmaRlcUlCipheringV1Name", typeof(Resources))]
        [LocalizedDescription("WcdmaRlcUlCipheringV1Description", typeof(Resources))]
        public LogState WcdmaRlcUlCipheringV1
        {
            get
            {
                return ((LogState)(this["WcdmaRlcUlCipheringV1"]));
            }
            set
            {
                this["WcdmaRlcUlCipheringV1"] = value;
            }
        }
        
        /// <summary>
        /// The uplink states switch is hidden and stored under the key "WcdmaRlcUlStates".
        /// </summary>
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("WcdmaRlcUlStatesName", typeof(Resources))]
        [LocalizedDescription("WcdmaRlcUlStatesDescription", typeof(Resources))]
        public LogState WcdmaRlcUlStates
        {
            get
            {
                return ((LogState)(this["WcdmaRlcUlStates"]));
            }
            set
            {
                this["WcdmaRlcUlStates"] = value;
            }
        }
        
        /// <summary>
        /// This hidden switch is keyed "WcdmaRlcUlTm". The getter and setter below must keep that
        /// exact spelling.
        /// </summary>
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("WcdmaRlcUlTmName", typeof(Resources))]
        [LocalizedDescription("WcdmaRlcUlTmDescription", typeof(Resources))]
        public LogState WcdmaRlcUlTm
        {
            get
            {
                return ((LogState)(this["WcdmaRlcUlTm"]));
            }
            set
            {
                this["WcdmaRlcUlTm"] = value;
            }
        }
        
        /// <summary>
        /// This hidden switch is keyed "WcdmaRlcUlUm" and follows the same read/cast and write
        /// pattern as the rest.
        /// </summary>
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("WcdmaRlcUlUmName", typeof(Resources))]
        [LocalizedDescription("WcdmaRlcUlUmDescription", typeof(Resources))]
        public LogState WcdmaRlcUlUm
        {
            get
            {
                return ((LogState)(this["WcdmaRlcUlUm"]));
            }
            set
            {
                this["WcdmaRlcUlUm"] = value;
            }
        }
        
        /// <summary>
        /// This switch is visible in the grid. Its V1 counterpart declared next is hidden, so a
        /// user editing through the grid sees only this one.
        /// </summary>
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("WcdmaRlcUlAmConfigurationName", typeof(Resources))]
        [LocalizedDescription("WcdmaRlcUlAmConfigurationDescription", typeof(Resources))]
        public LogState WcdmaRlcUlAmConfiguration
        {
            get
            {
                return ((LogState)(this["WcdmaRlcUlAmConfiguration"]));
            }
            set
            {
                this["WcdmaRlcUlAmConfiguration"] = value;
            }
        }
        
        /// <summary>
        /// This switch is hidden and keyed separately from WcdmaRlcUlAmConfiguration, so each holds
        /// its own independent value.
        /// </summary>
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("WcdmaRlcUlAmConfigurationV1Name", typeof(Resources))]
        [LocalizedDescription("WcdmaRlcUlAmConfigurationV1Description", typeof(Resources))]
        public LogState WcdmaRlcUlAmConfigurationV1
        {
            get
            {
                return ((LogState)(this["WcdmaRlcUlAmConfigurationV1"]));
            }
            set
            {
                this["WcdmaRlcUlAmConfigurationV1"] = value;
            }
        }
        
        /// <summary>
        /// The statistics switch is visible in the grid alongside the other uplink AM switches
        /// marked Browsable(true).
        /// </summary>
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("WcdmaRlcUlAmStatisticsName", typeof(Resources))]
        [LocalizedDescription("WcdmaRlcUlAmStatisticsDescription", typeof(Resources))]
        public LogState WcdmaRlcUlAmStatistics
        {
            get
            {
                return ((LogState)(this["WcdmaRlcUlAmStatistics"]));
            }
            set
            {
                this["WcdmaRlcUlAmStatistics"] = value;
            }
        }
        
        /// <summary>
        /// This is a visible switch. Its resource keys follow the same "Name"/"Description" suffix
        /// scheme as every other property.
        /// </summary>
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("WcdmaRlcUlAmPduName", typeof(Resources))]
        [LocalizedDescription("WcdmaRlcUlAmPduDescription", typeof(Resources))]
        public LogState WcdmaRlcUlAmPdu
        {
            get
            {
                return ((LogState)(this["WcdmaRlcUlAmPdu"]));
            }
            set
            {
                this["WcdmaRlcUlAmPdu"] = value;
            }
        }
        
        /// <summary>
        /// The radio bearer rates switch is hidden even though it sits between two visible PDU
        /// switches. Browsable is set per property, not inherited from its neighbours.
        /// </summary>
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("WcdmaRadioBearerRatesName", typeof(Resources))]
        [LocalizedDescription("WcdmaRadioBearerRatesDescription", typeof(Resources))]
        public LogState WcdmaRadioBearerRates
        {
            get
            {
                return ((LogState)(this["WcdmaRadioBearerRates"]));
            }
            set
            {
                this["WcdmaRadioBearerRates"] = value;
            }
        }
        
        /// <summary>
        /// This is a visible switch. The user-plane and signaling-plane PDU switches that follow
        /// are stored separately from WcdmaRlcUlAmPdu under keys of their own.
        /// </summary>
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("WcdmaRlcUlAmUserPlanePduName", typeof(Resources))]
        [LocalizedDescription("WcdmaRlcUlAmUserPlanePduDescription", typeof(Resources))]
        public LogState WcdmaRlcUlAmUserPlanePdu
        {
            get
            {
                return ((LogState)(this["WcdmaRlcUlAmUserPlanePdu"]));
            }
            set
            {
                this["WcdmaRlcUlAmUserPlanePdu"] = value;
            }
        }
        
        /// <summary>
        /// This is a visible switch, keyed "WcdmaRlcUlAmSignalingPlanePdu", with resource keys
        /// built from the same string.
        /// </summary>
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("WcdmaRlcUlAmSignalingPlanePduName", typeof(Resources))]
        [LocalizedDescription("WcdmaRlcUlAmSignalingPlanePduDescription", typeof(Resources))]
        public LogState WcdmaRlcUlAmSignalingPlanePdu
        {
            get
            {
                return ((LogState)(this["WcdmaRlcUlAmSignalingPlanePdu"]));
            }
            set
            {
                this["WcdmaRlcUlAmSignalingPlanePdu"] = value;
            }
        }
        
        /// <summary>
        /// This is the last visible switch, bringing the Browsable(true) count to seven. As with
        /// WcdmaStep2Ext, its category attribute is listed first, and that order has no effect.
        /// </summary>
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("WcdmaRlcUlAmControlPduLogName", typeof(Resources))]
        [LocalizedDescription("WcdmaRlcUlAmControlPduLogDescription", typeof(Resources))]
        public LogState WcdmaRlcUlAmControlPduLog
        {
            // The key ends in "Log" like the property name, and the resource key names carry the
            // same suffix.
            get
            {
                return ((LogState)(this["WcdmaRlcUlAmControlPduLog"]));
            }
            set
            {
                // Assigning here replaces the stored entry. Nothing in this setter raises a change
                // event or validates the value.
                this["WcdmaRlcUlAmControlPduLog"] = value;
            }
        }
    }
}
