/*
 * Holds one part of a settings class with 14 LogState properties, one per log type: LTE NAS EMM
 * messages and state, USIM card mode, LL1 decoding and PUCCH logs, and ML1 measurement and CDRX
 * logs. Each property writes its value into the inherited string-keyed indexer under a key equal
 * to its own name, and reads it back by casting the stored object to LogState. The attributes mark
 * every property as user-scoped for System.Configuration and show it in a property grid under the
 * "LogsCategory" resource key, with a display name and description looked up in Resources. The
 * properties share only that indexer storage, and they can be read or written in any order.
 */
namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using System.Configuration;
    using System.ComponentModel;
    using NORRIRA.Core;
    using NORRIRA.Configuration;
    using NORRIRA.Domain.License;
    using NORRIRA.Equipment.Qualcomm.Properties;

    #region LogMaskSettings
    /// <summary>
    /// LogMask Setting for LTE Event and L3 message
    /// </summary>
    public partial class LogMaskSettingsLogMaskB : LogMaskSettingsBase
    {

        /// <summary>
        /// LTE, EMM, NAS, secure OTA incoming message 
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LteNasEmmSecurityProtectedOtaIncomingMessageName", typeof(Resources))]
        [LocalizedDescription("LteNasEmmSecurityProtectedOtaIncomingMessageDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [NotifyParentProperty(true)]
        public LogState LteNasEmmSecurityProtectedOtaIncomingMessage
        {
            // The stored object is unboxed straight to LogState, so null or a value of another
            // type under this key makes the getter throw instead of returning a default.
            get { return (LogState)this["LteNasEmmSecurityProtectedOtaIncomingMessage"]; }
            // The value is boxed into the indexer under the same literal the getter reads, so the
            // two strings must stay identical or the getter would no longer see what the setter
            // wrote.
            set { this["LteNasEmmSecurityProtectedOtaIncomingMessage"] = value; }
        }

        /// <summary>
        /// LTE, EMM, NAS, secure OTA outgoing message
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LteNasEmmSecurityProtectedOtaOutgoingMessageName", typeof(Resources))]
        [LocalizedDescription("LteNasEmmSecurityProtectedOtaOutgoingMessageDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState LteNasEmmSecurityProtectedOtaOutgoingMessage
        {
            // Uses its own key, separate from the incoming-message entry above, so each message
            // direction is stored and switched on its own.
            get { return (LogState)this["LteNasEmmSecurityProtectedOtaOutgoingMessage"]; }
            // Assignment replaces only the entry under this key; no other property in the class is
            // changed or recomputed.
            set { this["LteNasEmmSecurityProtectedOtaOutgoingMessage"] = value; }
        }

        /// <summary>
        /// LTE, EMM, NAS, plain OTA incoming message
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LteNasEmmPlainOtaIncomingMessageName", typeof(Resources))]
        [LocalizedDescription("LteNasEmmPlainOtaIncomingMessageDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState LteNasEmmPlainOtaIncomingMessage
        {
            // The getter keeps no copy and casts on every read, so anything written under this key
            // through the indexer is seen on the next read.
            get { return (LogState)this["LteNasEmmPlainOtaIncomingMessage"]; }
            set { this["LteNasEmmPlainOtaIncomingMessage"] = value; }
        }

        /// <summary>
        /// LTE, EMM, NAS, plain OTA outgoing message
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LteNasEmmPlainOtaOutgoingMessageName", typeof(Resources))]
        [LocalizedDescription("LteNasEmmPlainOtaOutgoingMessageDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState LteNasEmmPlainOtaOutgoingMessage
        {
            // Each accessor pair spells out its key by hand, so a typo in only one of the two
            // would split reads and writes across two different settings entries.
            get { return (LogState)this["LteNasEmmPlainOtaOutgoingMessage"]; }
            set { this["LteNasEmmPlainOtaOutgoingMessage"] = value; }
        }

        /// <summary>
        /// LTE, EMM, state
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LteNasEmmStateName", typeof(Resources))]
        [LocalizedDescription("LteNasEmmStateDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState LteNasEmmState
        {
            // Grid edits go through the converter named in TypeConverter, but the setter receives
            // a LogState and this cast expects one, so the stored value keeps the enum type.
            get { return (LogState)this["LteNasEmmState"]; }
            set { this["LteNasEmmState"] = value; }
        }

        /// <summary>
        /// EMM, USIM Card mode
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LteNasEmmUsimCardModeName", typeof(Resources))]
        [LocalizedDescription("LteNasEmmUsimCardModeDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState LteNasEmmUsimCardMode
        {
            // UserScopedSetting makes this a per-user setting, so its saved value is kept apart
            // from application-scoped settings and can be changed at run time.
            get { return (LogState)this["LteNasEmmUsimCardMode"]; }
            set { this["LteNasEmmUsimCardMode"] = value; }
        }


        /// <summary>
        /// LTE PCFICH Decoding Results
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LteLl1PcfichDecodingResultsName", typeof(Resources))]
        [LocalizedDescription("LteLl1PcfichDecodingResultsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState LteLl1PcfichDecodingResults
        {
            // This LL1 entry shares the "LogsCategory" key with every other property here, so the
            // grid lists it in the same group as the NAS and ML1 entries.
            get { return (LogState)this["LteLl1PcfichDecodingResults"]; }
            set { this["LteLl1PcfichDecodingResults"] = value; }
        }


        /// <summary>
        /// MLE1, idle, neighbor cell measurement, list log packet,performance log packet
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LteMl1IdleNeighborCellMeasurementName", typeof(Resources))]
        [LocalizedDescription("LteMl1IdleNeighborCellMeasurementDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState LteMl1IdleNeighborCellMeasurement
        {
            // Browsable(true) only keeps the setting visible in the grid; it does not decide
            // whether the value is saved.
            get { return (LogState)this["LteMl1IdleNeighborCellMeasurement"]; }
            set { this["LteMl1IdleNeighborCellMeasurement"] = value; }
        }


        /// <summary>
        /// MLE1, serving cell measurement results
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LteMl1ServingCellMeasurementResultName", typeof(Resources))]
        [LocalizedDescription("LteMl1ServingCellMeasurementResultDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState LteMl1ServingCellMeasurementResult
        {
            // Neither accessor checks the value, so any LogState, even a number outside the
            // declared enum members, is stored and returned unchanged.
            get { return (LogState)this["LteMl1ServingCellMeasurementResult"]; }
            set { this["LteMl1ServingCellMeasurementResult"] = value; }
        }


        /// <summary>
        /// MLE1, neighbor measuremnet 
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LteMl1NeighborMeasurementName", typeof(Resources))]
        [LocalizedDescription("LteMl1NeighborMeasurementDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState LteMl1NeighborMeasurement
        {
            // The key, the property name and the resource name prefix all read
            // LteMl1NeighborMeasurement; renaming the property means changing the key here and in
            // the setter as well.
            get { return (LogState)this["LteMl1NeighborMeasurement"]; }
            set { this["LteMl1NeighborMeasurement"] = value; }
        }


        /// <summary>
        /// MLE1, connected mode neighbor measurement request/response
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LteMl1ConnModeNeighborMeasurementReqRespName", typeof(Resources))]
        [LocalizedDescription("LteMl1ConnModeNeighborMeasurementReqRespDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState LteMl1ConnModeNeighborMeasurementReqResp
        {
            // The value is cast on each read, so setting it once and then reading it many times
            // costs one unboxing per read.
            get { return (LogState)this["LteMl1ConnModeNeighborMeasurementReqResp"]; }
            set { this["LteMl1ConnModeNeighborMeasurementReqResp"] = value; }
        }

        /// <summary>
        /// MLE1, cdrx, detected events
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LteMl1CdrxEventsInfoName", typeof(Resources))]
        [LocalizedDescription("LteMl1CdrxEventsInfoDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState LteMl1CdrxEventsInfo
        {
            // The pattern is unchanged: the getter unboxes the entry under "LteMl1CdrxEventsInfo"
            // and the setter stores the boxed enum under the same key.
            get { return (LogState)this["LteMl1CdrxEventsInfo"]; }
            set { this["LteMl1CdrxEventsInfo"] = value; }
        }
        /// <summary>
        /// MLE1, IFREQ MEASUREMENT RESULT
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LteMl1ConnectedModeInterfreqMeasResultName", typeof(Resources))]
        [LocalizedDescription("LteMl1ConnectedModeInterfreqMeasResultDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState LteMl1ConnectedModeInterfreqMeasResult
        {
            // The key repeats the property name exactly, including the lower-case "Interfreq", and
            // the setter must use the same spelling.
            get { return (LogState)this["LteMl1ConnectedModeInterfreqMeasResult"]; }
            set { this["LteMl1ConnectedModeInterfreqMeasResult"] = value; }
        }
        /// <summary>
        /// LL1, PUCCH CSP
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LteLl1PucchCspLogName", typeof(Resources))]
        [LocalizedDescription("LteLl1PucchCspLogDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState LteLl1PucchCspLog
        {
            // A new log entry added after this one needs its own key literal in both accessors,
            // plus Name and Description resource keys for its grid labels.
            get { return (LogState)this["LteLl1PucchCspLog"]; }
            set { this["LteLl1PucchCspLog"] = value; }

        }
    }
    #endregion
}
