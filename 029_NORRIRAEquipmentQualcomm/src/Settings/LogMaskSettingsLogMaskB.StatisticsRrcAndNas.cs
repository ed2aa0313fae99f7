/*
 * Exposes a set of per-log on/off choices as typed properties over a string-keyed store inherited
 * from LogMaskSettingsBase, so each one can be edited in a property grid and saved as a user
 * setting. Each property has the same shape: a getter that unboxes this[key] to
 * LogMaskSettingsBase.LogState, and a setter that writes the value back under the same key. All
 * shared state sits in that keyed store, and no property reads or changes another's entry. Each
 * property's attributes supply its grouping, localized labels, enum display conversion and
 * persistence scope.
 */
using System.ComponentModel;
using System.Configuration;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Qualcomm.Properties;

namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using Resources = NORRIRA.Equipment.Qualcomm.Properties.Resources;
    public partial class LogMaskSettingsLogMaskB : LogMaskSettingsBase
    {
        /// <summary>
        /// Browsable(true) keeps the property visible in a PropertyGrid, and every entry here uses
        /// the category key "LogsCategory", so they all appear in one group. The display name and
        /// description keys are the property name plus "Name" or "Description", so renaming a
        /// property also needs matching entries in Resources.
        /// </summary>
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDisplayName("LteMl1ServingCellMeasurementsAndEvaluationName", typeof(Resources)), LocalizedDescription("LteMl1ServingCellMeasurementsAndEvaluationDescription", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter)), UserScopedSetting, NotifyParentProperty(true)]
        public LogMaskSettingsBase.LogState LteMl1ServingCellMeasurementsAndEvaluation
        {
            get
            {
                // This is an unboxing cast. If the stored entry is null, or boxed as a type that
                // is neither LogState nor its underlying type, the cast throws instead of
                // returning a default state.
                return (LogMaskSettingsBase.LogState)this["LteMl1ServingCellMeasurementsAndEvaluation"];
            }
            set
            {
                // The value is boxed and stored as it is, with no range check. A numeric value
                // cast to LogState that matches no named member is still accepted and saved.
                this["LteMl1ServingCellMeasurementsAndEvaluation"] = value;
            }
        }
        /// <summary>
        /// The getter and setter name their key separately, so both strings must stay identical. If
        /// only one is changed, reads and writes go to different entries and the edit appears to be
        /// lost.
        /// </summary>
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDisplayName("LteMl1ReselectionCandidatesLogPacketName", typeof(Resources)), LocalizedDescription("LteMl1ReselectionCandidatesLogPacketDescription", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter)), UserScopedSetting, NotifyParentProperty(true)]
        public LogMaskSettingsBase.LogState LteMl1ReselectionCandidatesLogPacket
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["LteMl1ReselectionCandidatesLogPacket"];
            }
            set
            {
                this["LteMl1ReselectionCandidatesLogPacket"] = value;
            }
        }
        /// <summary>
        /// With NotifyParentProperty(true), a property grid that shows this object as a nested
        /// property treats a change here as a change to the parent, so the parent refreshes along
        /// with it.
        /// </summary>
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDisplayName("LteMl1RadioLinkMonitoringName", typeof(Resources)), LocalizedDescription("LteMl1RadioLinkMonitoringDescription", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter)), UserScopedSetting, NotifyParentProperty(true)]
        public LogMaskSettingsBase.LogState LteMl1RadioLinkMonitoring
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["LteMl1RadioLinkMonitoring"];
            }
            set
            {
                this["LteMl1RadioLinkMonitoring"] = value;
            }
        }
        /// <summary>
        /// UserScopedSetting marks the value as belonging to the current user, so settings saving
        /// stores it per user rather than as a read-only application setting.
        /// </summary>
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDisplayName("LteRlcDlStatisticsName", typeof(Resources)), LocalizedDescription("LteRlcDlStatisticsDescription", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter)), UserScopedSetting, NotifyParentProperty(true)]
        public LogMaskSettingsBase.LogState LteRlcDlStatistics
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["LteRlcDlStatistics"];
            }
            set
            {
                this["LteRlcDlStatistics"] = value;
            }
        }
        /// <summary>
        /// EnumDescriptionConverter is the converter the grid uses to turn LogState values into
        /// displayed text and back. Changing it alters how users see and pick the state, not what
        /// is stored.
        /// </summary>
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDisplayName("LteRlcUlStatisticsName", typeof(Resources)), LocalizedDescription("LteRlcUlStatisticsDescription", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter)), UserScopedSetting, NotifyParentProperty(true)]
        public LogMaskSettingsBase.LogState LteRlcUlStatistics
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["LteRlcUlStatistics"];
            }
            set
            {
                this["LteRlcUlStatistics"] = value;
            }
        }
        /// <summary>
        /// Downlink and uplink entries for the same layer are separate keys, so enabling
        /// LtePdcpDlStatistics leaves LtePdcpUlStatistics unchanged.
        /// </summary>
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDisplayName("LtePdcpDlStatisticsName", typeof(Resources)), LocalizedDescription("LtePdcpDlStatisticsDescription", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter)), UserScopedSetting, NotifyParentProperty(true)]
        public LogMaskSettingsBase.LogState LtePdcpDlStatistics
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["LtePdcpDlStatistics"];
            }
            set
            {
                this["LtePdcpDlStatistics"] = value;
            }
        }
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDisplayName("LtePdcpUlStatisticsName", typeof(Resources)), LocalizedDescription("LtePdcpUlStatisticsDescription", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter)), UserScopedSetting, NotifyParentProperty(true)]
        public LogMaskSettingsBase.LogState LtePdcpUlStatistics
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["LtePdcpUlStatistics"];
            }
            set
            {
                this["LtePdcpUlStatistics"] = value;
            }
        }
        /// <summary>
        /// To add another log entry, copy this whole block and keep the pattern. Use the same key
        /// in get and set, add the Name and Description resources, and keep the attribute set so
        /// the new entry is grouped, converted and saved like the others.
        /// </summary>
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDisplayName("LteRrcOtaMessageName", typeof(Resources)), LocalizedDescription("LteRrcOtaMessageDescription", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter)), UserScopedSetting, NotifyParentProperty(true)]
        public LogMaskSettingsBase.LogState LteRrcOtaMessage
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["LteRrcOtaMessage"];
            }
            set
            {
                this["LteRrcOtaMessage"] = value;
            }
        }
        /// <summary>
        /// The resource keys follow the pattern exactly: for this property they are
        /// "LteRrcMibMessageName" and "LteRrcMibMessageDescription".
        /// </summary>
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDisplayName("LteRrcMibMessageName", typeof(Resources)), LocalizedDescription("LteRrcMibMessageDescription", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter)), UserScopedSetting, NotifyParentProperty(true)]
        public LogMaskSettingsBase.LogState LteRrcMibMessage
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["LteRrcMibMessage"];
            }
            set
            {
                this["LteRrcMibMessage"] = value;
            }
        }
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDisplayName("LteRrcServingCellInformationName", typeof(Resources)), LocalizedDescription("LteRrcServingCellInformationDescription", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter)), UserScopedSetting, NotifyParentProperty(true)]
        public LogMaskSettingsBase.LogState LteRrcServingCellInformation
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["LteRrcServingCellInformation"];
            }
            set
            {
                this["LteRrcServingCellInformation"] = value;
            }
        }
        /// <summary>
        /// Incoming and outgoing directions are separate settings, so each must be turned on on its
        /// own to capture both sides.
        /// </summary>
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDisplayName("LteNasEsmSecurityProtectedOtaIncomingMessageName", typeof(Resources)), LocalizedDescription("LteNasEsmSecurityProtectedOtaIncomingMessageDescription", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter)), UserScopedSetting, NotifyParentProperty(true)]
        public LogMaskSettingsBase.LogState LteNasEsmSecurityProtectedOtaIncomingMessage
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["LteNasEsmSecurityProtectedOtaIncomingMessage"];
            }
            set
            {
                this["LteNasEsmSecurityProtectedOtaIncomingMessage"] = value;
            }
        }
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDisplayName("LteNasEsmSecurityProtectedOtaOutgoingMessageName", typeof(Resources)), LocalizedDescription("LteNasEsmSecurityProtectedOtaOutgoingMessageDescription", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter)), UserScopedSetting, NotifyParentProperty(true)]
        public LogMaskSettingsBase.LogState LteNasEsmSecurityProtectedOtaOutgoingMessage
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["LteNasEsmSecurityProtectedOtaOutgoingMessage"];
            }
            set
            {
                this["LteNasEsmSecurityProtectedOtaOutgoingMessage"] = value;
            }
        }
        /// <summary>
        /// The plain and security-protected variants are also separate keys, so enabling the
        /// protected incoming entry does not enable this one.
        /// </summary>
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDisplayName("LteNasEsmPlainOtaIncomingMessageName", typeof(Resources)), LocalizedDescription("LteNasEsmPlainOtaIncomingMessageDescription", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter)), UserScopedSetting, NotifyParentProperty(true)]
        public LogMaskSettingsBase.LogState LteNasEsmPlainOtaIncomingMessage
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["LteNasEsmPlainOtaIncomingMessage"];
            }
            set
            {
                this["LteNasEsmPlainOtaIncomingMessage"] = value;
            }
        }
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDisplayName("LteNasEsmPlainOtaOutgoingMessageName", typeof(Resources)), LocalizedDescription("LteNasEsmPlainOtaOutgoingMessageDescription", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter)), UserScopedSetting, NotifyParentProperty(true)]
        public LogMaskSettingsBase.LogState LteNasEsmPlainOtaOutgoingMessage
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["LteNasEsmPlainOtaOutgoingMessage"];
            }
            set
            {
                this["LteNasEsmPlainOtaOutgoingMessage"] = value;
            }
        }
        /// <summary>
        /// The bearer context state and info entries are independent like the rest. Keeping a
        /// consistent group of logs enabled is left to whoever sets them.
        /// </summary>
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDisplayName("LteNasEsmBearerContextStateName", typeof(Resources)), LocalizedDescription("LteNasEsmBearerContextStateDescription", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter)), UserScopedSetting, NotifyParentProperty(true)]
        public LogMaskSettingsBase.LogState LteNasEsmBearerContextState
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["LteNasEsmBearerContextState"];
            }
            set
            {
                this["LteNasEsmBearerContextState"] = value;
            }
        }
        /// <summary>
        /// As the last entry, this shows the full pattern: a cast in the getter, a raw store in the
        /// setter, and one key string shared by both.
        /// </summary>
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDisplayName("LteNasEsmBearerContextInfoName", typeof(Resources)), LocalizedDescription("LteNasEsmBearerContextInfoDescription", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter)), UserScopedSetting, NotifyParentProperty(true)]
        public LogMaskSettingsBase.LogState LteNasEsmBearerContextInfo
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["LteNasEsmBearerContextInfo"];
            }
            set
            {
                this["LteNasEsmBearerContextInfo"] = value;
            }
        }
    }
}
