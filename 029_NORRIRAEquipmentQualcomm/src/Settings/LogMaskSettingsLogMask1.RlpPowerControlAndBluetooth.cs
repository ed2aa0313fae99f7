/*
 * Exposes eighteen user-scoped log switches as typed properties over a string-keyed settings
 * store. Each property reads and writes a LogMaskSettingsBase.LogState under a key equal to its
 * own name. Attributes put all of them in one localized category, take names and descriptions from
 * Properties.Resources, and route editing through EnumDescriptionConverter. The first nine are
 * browsable, so a property grid lists them, while the last nine are hidden from such grids but
 * still stored and reachable in code. The class is abstract, so only derived types are
 * instantiated.
 */
using System.ComponentModel;
using System.Configuration;
using NORRIRA.Configuration;

namespace NORRIRA.Equipment.Qualcomm.Settings
{
    public abstract partial class LogMaskSettingsLogMask1 : LogMaskSettingsLogMask1Generic
    {
        /// <summary>
        /// The getter casts whatever object the indexer returns under "RlpTxFrames", so a value of
        /// another type stored under this key makes the cast throw instead of converting; only
        /// LogState values belong here.
        /// </summary>
        [UserScopedSettingAttribute()]
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("RlpTxFramesName", typeof(Properties.Resources))]
        [LocalizedDescription("RlpTxFramesDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        public LogMaskSettingsBase.LogState RlpTxFrames { get { return (LogMaskSettingsBase.LogState)this["RlpTxFrames"]; } set { this["RlpTxFrames"] = value; } }

        /// <summary>
        /// Get and set use the same literal key. If only one of them is renamed, writes go to one
        /// entry and reads come from another, so a value that is set never comes back when read.
        /// </summary>
        [UserScopedSettingAttribute()]
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("ForwardLinkFrameTypesName", typeof(Properties.Resources))]
        [LocalizedDescription("ForwardLinkFrameTypesDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        public LogMaskSettingsBase.LogState ForwardLinkFrameTypes { get { return (LogMaskSettingsBase.LogState)this["ForwardLinkFrameTypes"]; } set { this["ForwardLinkFrameTypes"] = value; } }

        /// <summary>
        /// The display name and description arguments are keys into Properties.Resources, so a new
        /// setting written like this needs both its "Name" and "Description" entries added there.
        /// </summary>
        [UserScopedSettingAttribute()]
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("ReverseLinkFrameTypesName", typeof(Properties.Resources))]
        [LocalizedDescription("ReverseLinkFrameTypesDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        public LogMaskSettingsBase.LogState ReverseLinkFrameTypes { get { return (LogMaskSettingsBase.LogState)this["ReverseLinkFrameTypes"]; } set { this["ReverseLinkFrameTypes"] = value; } }

        /// <summary>
        /// UserScopedSettingAttribute marks this value as per-user, so a saved change applies to
        /// the current user's settings rather than to application-wide ones.
        /// </summary>
        [UserScopedSettingAttribute()]
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("FastForwardPowerControlName", typeof(Properties.Resources))]
        [LocalizedDescription("FastForwardPowerControlDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        public LogMaskSettingsBase.LogState FastForwardPowerControl { get { return (LogMaskSettingsBase.LogState)this["FastForwardPowerControl"]; } set { this["FastForwardPowerControl"] = value; } }

        /// <summary>
        /// The property keeps no field of its own, and every read goes through the indexer. It
        /// therefore reflects whatever was last stored under "ReversePowerControl", including
        /// values set through the indexer directly.
        /// </summary>
        [UserScopedSettingAttribute()]
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("ReversePowerControlName", typeof(Properties.Resources))]
        [LocalizedDescription("ReversePowerControlDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        public LogMaskSettingsBase.LogState ReversePowerControl { get { return (LogMaskSettingsBase.LogState)this["ReversePowerControl"]; } set { this["ReversePowerControl"] = value; } }

        /// <summary>
        /// Sharing the "LogsCategory" key with every other property here keeps all the switches
        /// together when a property grid groups by category.
        /// </summary>
        [UserScopedSettingAttribute()]
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("SearcherAndFingerName", typeof(Properties.Resources))]
        [LocalizedDescription("SearcherAndFingerDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        public LogMaskSettingsBase.LogState SearcherAndFinger { get { return (LogMaskSettingsBase.LogState)this["SearcherAndFinger"]; } set { this["SearcherAndFinger"] = value; } }

        /// <summary>
        /// EnumDescriptionConverter handles conversion between the stored LogState and what an
        /// editor shows or parses. Without this attribute, the type's default converter would apply
        /// instead.
        /// </summary>
        [UserScopedSettingAttribute()]
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("ServiceConfigurationName", typeof(Properties.Resources))]
        [LocalizedDescription("ServiceConfigurationDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        public LogMaskSettingsBase.LogState ServiceConfiguration { get { return (LogMaskSettingsBase.LogState)this["ServiceConfiguration"]; } set { this["ServiceConfiguration"] = value; } }

        /// <summary>
        /// Browsable(true) makes this switch, like the ones above it, appear in a property grid for
        /// editing.
        /// </summary>
        [UserScopedSettingAttribute()]
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("QuickPagingChannelName", typeof(Properties.Resources))]
        [LocalizedDescription("QuickPagingChannelDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        public LogMaskSettingsBase.LogState QuickPagingChannel { get { return (LogMaskSettingsBase.LogState)this["QuickPagingChannel"]; } set { this["QuickPagingChannel"] = value; } }

        /// <summary>
        /// RlpStatistics is the last browsable switch; every property after it is marked
        /// Browsable(false).
        /// </summary>
        [UserScopedSettingAttribute()]
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("RlpStatisticsName", typeof(Properties.Resources))]
        [LocalizedDescription("RlpStatisticsDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        public LogMaskSettingsBase.LogState RlpStatistics { get { return (LogMaskSettingsBase.LogState)this["RlpStatistics"]; } set { this["RlpStatistics"] = value; } }

        /// <summary>
        /// Browsable(false) only hides this setting from property grids. It stays user-scoped and
        /// can still be read or written in code through the property or its key.
        /// </summary>
        [UserScopedSettingAttribute()]
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("SimpleTestDataServiceOptionCountersName", typeof(Properties.Resources))]
        [LocalizedDescription("SimpleTestDataServiceOptionCountersDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogMaskSettingsBase.LogState SimpleTestDataServiceOptionCounters { get { return (LogMaskSettingsBase.LogState)this["SimpleTestDataServiceOptionCounters"]; } set { this["SimpleTestDataServiceOptionCounters"] = value; } }

        /// <summary>
        /// Hidden switches still carry localized name and description keys, so setting Browsable to
        /// true needs no other change here, as long as those resource entries exist.
        /// </summary>
        [UserScopedSettingAttribute()]
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("Is801ForwardLinkName", typeof(Properties.Resources))]
        [LocalizedDescription("Is801ForwardLinkDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogMaskSettingsBase.LogState Is801ForwardLink { get { return (LogMaskSettingsBase.LogState)this["Is801ForwardLink"]; } set { this["Is801ForwardLink"] = value; } }

        /// <summary>
        /// The forward and reverse variants are separate entries under different keys, so setting
        /// one leaves the other unchanged.
        /// </summary>
        [UserScopedSettingAttribute()]
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("Is801ReverseLinkName", typeof(Properties.Resources))]
        [LocalizedDescription("Is801ReverseLinkDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogMaskSettingsBase.LogState Is801ReverseLink { get { return (LogMaskSettingsBase.LogState)this["Is801ReverseLink"]; } set { this["Is801ReverseLink"] = value; } }

        /// <summary>
        /// The setter stores the value exactly as given, with no check of its own. Any reaction to
        /// the change is up to the indexer.
        /// </summary>
        [UserScopedSettingAttribute()]
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("FactoryTestModeForwardCrcSummaryName", typeof(Properties.Resources))]
        [LocalizedDescription("FactoryTestModeForwardCrcSummaryDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogMaskSettingsBase.LogState FactoryTestModeForwardCrcSummary { get { return (LogMaskSettingsBase.LogState)this["FactoryTestModeForwardCrcSummary"]; } set { this["FactoryTestModeForwardCrcSummary"] = value; } }

        /// <summary>
        /// Apart from the Browsable flag, this switch follows the same read, write and persistence
        /// rules as the browsable ones above.
        /// </summary>
        [UserScopedSettingAttribute()]
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("FullTestDataServiceOptionCountersName", typeof(Properties.Resources))]
        [LocalizedDescription("FullTestDataServiceOptionCountersDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogMaskSettingsBase.LogState FullTestDataServiceOptionCounters { get { return (LogMaskSettingsBase.LogState)this["FullTestDataServiceOptionCounters"]; } set { this["FullTestDataServiceOptionCounters"] = value; } }

        /// <summary>
        /// This starts a run of hidden Bluetooth switches. Each has its own key, so they can be
        /// turned on or off separately.
        /// </summary>
        [UserScopedSettingAttribute()]
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("BluetoothGeneralName", typeof(Properties.Resources))]
        [LocalizedDescription("BluetoothGeneralDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogMaskSettingsBase.LogState BluetoothGeneral { get { return (LogMaskSettingsBase.LogState)this["BluetoothGeneral"]; } set { this["BluetoothGeneral"] = value; } }

        /// <summary>
        /// Both getter and setter cast or store through the key "BluetoothBasebandGeneral", which
        /// must stay distinct from "BluetoothGeneral" so the two entries do not overwrite each
        /// other.
        /// </summary>
        [UserScopedSettingAttribute()]
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("BluetoothBasebandGeneralName", typeof(Properties.Resources))]
        [LocalizedDescription("BluetoothBasebandGeneralDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogMaskSettingsBase.LogState BluetoothBasebandGeneral { get { return (LogMaskSettingsBase.LogState)this["BluetoothBasebandGeneral"]; } set { this["BluetoothBasebandGeneral"] = value; } }

        /// <summary>
        /// Like every switch here, this one's type is fixed to LogMaskSettingsBase.LogState.
        /// Changing the type would require the stored value and the converter to agree with it.
        /// </summary>
        [UserScopedSettingAttribute()]
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("BluetoothBasebandDeviceSpecificName", typeof(Properties.Resources))]
        [LocalizedDescription("BluetoothBasebandDeviceSpecificDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogMaskSettingsBase.LogState BluetoothBasebandDeviceSpecific { get { return (LogMaskSettingsBase.LogState)this["BluetoothBasebandDeviceSpecific"]; } set { this["BluetoothBasebandDeviceSpecific"] = value; } }

        /// <summary>
        /// A new switch needs this full attribute set, a property whose key matches its name in
        /// both accessors, and the two resource entries.
        /// </summary>
        [UserScopedSettingAttribute()]
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("BluetoothLinkManagerProtocolName", typeof(Properties.Resources))]
        [LocalizedDescription("BluetoothLinkManagerProtocolDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogMaskSettingsBase.LogState BluetoothLinkManagerProtocol { get { return (LogMaskSettingsBase.LogState)this["BluetoothLinkManagerProtocol"]; } set { this["BluetoothLinkManagerProtocol"] = value; } }
    }
}
