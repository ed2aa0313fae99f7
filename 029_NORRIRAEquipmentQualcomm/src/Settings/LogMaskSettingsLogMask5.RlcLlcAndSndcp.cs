/*
 * Holds a LogState value for each of a set of RLC, LLC and SNDCP log types as typed properties,
 * adding them to the LogMaskSettingsLogMask5 settings class through this partial part. Each
 * property is a thin wrapper with no backing field: the getter reads the inherited indexer with a
 * string key equal to the property name and unboxes the result to LogState, and the setter writes
 * the value back under that same key. All state therefore lives in the indexer's store, shared
 * with whatever else reads or writes those keys. Attributes on each property mark it as a per-user
 * setting and give a property grid its category, display text, description and value converter.
 * Properties marked Browsable(false) are left out of such a grid but are still read and written
 * through code.
 */
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics.CodeAnalysis;
using System.Security;

using NORRIRA.Configuration;
using NORRIRA.Equipment.Qualcomm.Properties;

namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using Resources = NORRIRA.Equipment.Qualcomm.Properties.Resources;
    public abstract partial class LogMaskSettingsLogMask5 : LogMaskSettingsBase
    {
        #region Properties

        /// <summary>
        /// UserScopedSetting makes the value per user and writable at run time. The Localized
        /// attributes take key strings paired with the Resources type rather than literal text, and
        /// the keys follow the pattern of property name plus Name or Description.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("GprsEgprsRlcUlStatisticsName", typeof(Resources))]
        [LocalizedDescription("GprsEgprsRlcUlStatisticsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState GprsEgprsRlcUlStatistics
        {
            // The cast is an unboxing conversion, so the stored object must be a boxed LogState: a
            // null entry throws NullReferenceException, and a boxed value of an unrelated type
            // throws InvalidCastException.
            get { return (LogState)this["GprsEgprsRlcUlStatistics"]; }
            // This key must stay identical to the getter's key; if the two differ, the setter
            // writes one entry while the getter reads another, and a set value never comes back.
            set { this["GprsEgprsRlcUlStatistics"] = value; }
        }

        /// <summary>
        /// EnumDescriptionConverter is the converter a property grid calls to turn the LogState
        /// value into text and back. Without the attribute, the grid falls back to the default enum
        /// conversion, which shows member names.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("EgprsRlcUplinkAckNackName", typeof(Resources))]
        [LocalizedDescription("EgprsRlcUplinkAckNackDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState EgprsRlcUplinkAckNack
        {
            // Example: assigning a LogState here stores it boxed under "EgprsRlcUplinkAckNack",
            // and the next get unboxes that same entry, so no conversion happens between the two
            // calls.
            get { return (LogState)this["EgprsRlcUplinkAckNack"]; }
            set { this["EgprsRlcUplinkAckNack"] = value; }
        }

        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("RlcUlReleaseIndicatorName", typeof(Resources))]
        [LocalizedDescription("RlcUlReleaseIndicatorDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState RlcUlReleaseIndicator
        {
            // Display text comes only from the resource keys. Changing the wording needs no edit
            // here, while editing this key string would point the property at a different stored
            // entry.
            get { return (LogState)this["RlcUlReleaseIndicator"]; }
            set { this["RlcUlReleaseIndicator"] = value; }
        }

        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("RlcUlAcknackParametersName", typeof(Resources))]
        [LocalizedDescription("RlcUlAcknackParametersDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState RlcUlAcknackParameters
        {
            get { return (LogState)this["RlcUlAcknackParameters"]; }
            set { this["RlcUlAcknackParameters"] = value; }
        }

        /// <summary>
        /// RlcDlStatistics, RlcDlReleaseIndicator and RlcDlAcknackParameters mirror the three Ul
        /// properties above, each with its own key, so uplink and downlink logging are set
        /// independently.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("RlcDlStatisticsName", typeof(Resources))]
        [LocalizedDescription("RlcDlStatisticsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState RlcDlStatistics
        {
            get { return (LogState)this["RlcDlStatistics"]; }
            set { this["RlcDlStatistics"] = value; }
        }

        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("RlcDlReleaseIndicatorName", typeof(Resources))]
        [LocalizedDescription("RlcDlReleaseIndicatorDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState RlcDlReleaseIndicator
        {
            get { return (LogState)this["RlcDlReleaseIndicator"]; }
            set { this["RlcDlReleaseIndicator"] = value; }
        }

        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("RlcDlAcknackParametersName", typeof(Resources))]
        [LocalizedDescription("RlcDlAcknackParametersDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState RlcDlAcknackParameters
        {
            get { return (LogState)this["RlcDlAcknackParameters"]; }
            set { this["RlcDlAcknackParameters"] = value; }
        }

        /// <summary>
        /// Browsable(false) keeps this property out of a property grid while its setting,
        /// attributes and accessors stay in force. Unlike EgprsRlcUplinkAckNack, it is not offered
        /// for editing in a grid, but code can still set it.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("EgprsRlcDownlinkAckNackName", typeof(Resources))]
        [LocalizedDescription("EgprsRlcDownlinkAckNackDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState EgprsRlcDownlinkAckNack
        {
            get { return (LogState)this["EgprsRlcDownlinkAckNack"]; }
            set { this["EgprsRlcDownlinkAckNack"] = value; }
        }

        /// <summary>
        /// Among the LLC properties that follow, only LlcPduStatistics is Browsable(true), so a
        /// property grid shows a single LLC entry while the other six stay reachable from code.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LlcMeLlmeInformationName", typeof(Resources))]
        [LocalizedDescription("LlcMeLlmeInformationDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState LlcMeLlmeInformation
        {
            get { return (LogState)this["LlcMeLlmeInformation"]; }
            set { this["LlcMeLlmeInformation"] = value; }
        }

        /// <summary>
        /// The hidden properties still carry full localized attributes, so flipping Browsable to
        /// true is enough for one to appear under the same category with its own text.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LlcSapiStatesName", typeof(Resources))]
        [LocalizedDescription("LlcSapiStatesDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState LlcSapiStates
        {
            get { return (LogState)this["LlcSapiStates"]; }
            set { this["LlcSapiStates"] = value; }
        }

        [UserScopedSetting()]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LlcXidInformationName", typeof(Resources))]
        [LocalizedDescription("LlcXidInformationDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState LlcXidInformation
        {
            get { return (LogState)this["LlcXidInformation"]; }
            set { this["LlcXidInformation"] = value; }
        }

        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LlcPduStatisticsName", typeof(Resources))]
        [LocalizedDescription("LlcPduStatisticsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState LlcPduStatistics
        {
            get { return (LogState)this["LlcPduStatistics"]; }
            set { this["LlcPduStatistics"] = value; }
        }

        /// <summary>
        /// The periodic statistics entry has its own key, separate from LlcPduStatistics, so
        /// enabling one leaves the other unchanged.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LlcPeriodicStatisticsName", typeof(Resources))]
        [LocalizedDescription("LlcPeriodicStatisticsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState LlcPeriodicStatistics
        {
            get { return (LogState)this["LlcPeriodicStatistics"]; }
            set { this["LlcPeriodicStatistics"] = value; }
        }

        [UserScopedSetting()]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LlcReadyTimerStatusName", typeof(Resources))]
        [LocalizedDescription("LlcReadyTimerStatusDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState LlcReadyTimerStatus
        {
            get { return (LogState)this["LlcReadyTimerStatus"]; }
            set { this["LlcReadyTimerStatus"] = value; }
        }

        /// <summary>
        /// LlcReadyTimerStatusVer2 is stored under its own key, independent of LlcReadyTimerStatus;
        /// setting one never changes the other, and each must be set on its own.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LlcReadyTimerStatusVer2Name", typeof(Resources))]
        [LocalizedDescription("LlcReadyTimerStatusVer2Description", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState LlcReadyTimerStatusVer2
        {
            get { return (LogState)this["LlcReadyTimerStatusVer2"]; }
            set { this["LlcReadyTimerStatusVer2"] = value; }
        }


        /// <summary>
        /// Of the four SNDCP properties, only SndcpPduStatistics, the last one, is Browsable(true);
        /// the three context and state entries are hidden.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("SndcpActivePdpContextsName", typeof(Resources))]
        [LocalizedDescription("SndcpActivePdpContextsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState SndcpActivePdpContexts
        {
            get { return (LogState)this["SndcpActivePdpContexts"]; }
            set { this["SndcpActivePdpContexts"] = value; }
        }

        [UserScopedSetting()]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("SndcpPdpContextInformationName", typeof(Resources))]
        [LocalizedDescription("SndcpPdpContextInformationDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState SndcpPdpContextInformation
        {
            get { return (LogState)this["SndcpPdpContextInformation"]; }
            set { this["SndcpPdpContextInformation"] = value; }
        }

        /// <summary>
        /// As with every property here, the value is unboxed on each read and not cached, so a
        /// change made through the indexer under "SndcpStates" shows up at the next get.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("SndcpStatesName", typeof(Resources))]
        [LocalizedDescription("SndcpStatesDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState SndcpStates
        {
            get { return (LogState)this["SndcpStates"]; }
            set { this["SndcpStates"] = value; }
        }

        /// <summary>
        /// Together with LlcPduStatistics, this makes the PDU statistics entries the only LLC and
        /// SNDCP items that a property grid lists.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("SndcpPduStatisticsName", typeof(Resources))]
        [LocalizedDescription("SndcpPduStatisticsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState SndcpPduStatistics
        {
            // If no value has been set yet, the getter unboxes whatever the base store supplies
            // for this key, so the cast succeeds only if that store provides a LogState default.
            get { return (LogState)this["SndcpPduStatistics"]; }
            set { this["SndcpPduStatistics"] = value; }
        }

        #endregion Properties
    }
}
