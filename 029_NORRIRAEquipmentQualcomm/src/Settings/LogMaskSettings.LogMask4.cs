/*
 * Exposes seventeen WCDMA log-mask switches as LogState properties on an abstract partial settings
 * class derived from LogMaskSettingsBase. Each property reads and writes a string-keyed indexer on
 * the instance, and the key is identical to the property name, so storage and any persistence
 * belong to the base class side. Attributes mark every property as user-scoped, attach localized
 * category, display-name and description resource keys from Resources, and set
 * EnumDescriptionConverter as its type converter. The first six properties are marked browsable
 * and the remaining eleven are hidden from property browsers, though code can still read and write
 * them.
 */
namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using System.ComponentModel;
    using System.Configuration;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.Qualcomm.Properties;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.License;

    /// <summary>
    /// Log Mask settings for WCDMA technology.
    /// </summary>
    public abstract partial class LogMaskSettingsLogMask4 : LogMaskSettingsBase
    {
        #region Properties ...

        /// <summary>
        /// WCDMA RLC DL AM Statistics
        /// </summary>
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting(), LocalizedDisplayName("WcdmaRlcDlAmStatisticsName", typeof(Resources))]
        [LocalizedDescription("WcdmaRlcDlAmStatisticsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        public LogState WcdmaRlcDlAmStatistics
        {
            // The indexer yields an object, so the cast unboxes it to LogState; a null entry makes
            // the cast throw NullReferenceException and an entry holding an unrelated boxed type
            // throws InvalidCastException, so whatever fills this key must be a LogState.
            get { return (LogState)this["WcdmaRlcDlAmStatistics"]; }
            // The setter boxes the enum under the same literal key the getter reads; if one
            // literal is edited without the other, a written value would no longer be seen by the
            // getter.
            set { this["WcdmaRlcDlAmStatistics"] = value; }
        }

        /// <summary>
        /// WCDMA RLC DL AM PDU Information
        /// </summary>
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting(), LocalizedDisplayName("WcdmaRlcDlAmPduName", typeof(Resources))]
        [LocalizedDescription("WcdmaRlcDlAmPduDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        public LogState WcdmaRlcDlAmPdu
        {
            // Same pattern as the statistics switch, with its own key, so toggling PDU information
            // logging leaves every other entry untouched.
            get { return (LogState)this["WcdmaRlcDlAmPdu"]; }
            set { this["WcdmaRlcDlAmPdu"] = value; }
        }

        /// <summary>
        /// WCDMA RLC DL AM User Plane PDU
        /// </summary>
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting(), LocalizedDisplayName("WcdmaRlcDlAmUserPlanePduName", typeof(Resources))]
        [LocalizedDescription("WcdmaRlcDlAmUserPlanePduDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        public LogState WcdmaRlcDlAmUserPlanePdu
        {
            // User-plane PDU logging has a key separate from the general PDU switch above, so the
            // two can hold different LogState values at once.
            get { return (LogState)this["WcdmaRlcDlAmUserPlanePdu"]; }
            set { this["WcdmaRlcDlAmUserPlanePdu"] = value; }
        }

        /// <summary>
        /// WCDMA RLC DL AM Signaling Plane PDU
        /// </summary>
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting(), LocalizedDisplayName("WcdmaRlcDlAmSignalingPlanePduName", typeof(Resources))]
        [LocalizedDescription("WcdmaRlcDlAmSignalingPlanePduDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        public LogState WcdmaRlcDlAmSignalingPlanePdu
        {
            // Signaling-plane PDU logging is likewise an independent entry; nothing in this class
            // keeps it consistent with the user-plane or general PDU switches.
            get { return (LogState)this["WcdmaRlcDlAmSignalingPlanePdu"]; }
            set { this["WcdmaRlcDlAmSignalingPlanePdu"] = value; }
        }

        /// <summary>
        /// WCDMA RLC DL AM Control PDU Log
        /// </summary>
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting(), LocalizedDisplayName("WcdmaRlcDlAmControlPduLogName", typeof(Resources))]
        [LocalizedDescription("WcdmaRlcDlAmControlPduLogDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        public LogState WcdmaRlcDlAmControlPduLog
        {
            // Control PDU logging follows the same get/set shape; as with the others, the cast in
            // the getter depends on the stored entry being a LogState.
            get { return (LogState)this["WcdmaRlcDlAmControlPduLog"]; }
            set { this["WcdmaRlcDlAmControlPduLog"] = value; }
        }

        /// <summary>
        /// WCDMA MAC DL Logical Channel Parameters
        /// </summary>
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting(), LocalizedDisplayName("WcdmaMacDlLogicalChannelParametersName", typeof(Resources))]
        [LocalizedDescription("WcdmaMacDlLogicalChannelParametersDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        public LogState WcdmaMacDlLogicalChannelParameters
        {
            // Last of the six browsable properties; its category key matches the RLC entries, so a
            // property grid groups this MAC setting with them.
            get { return (LogState)this["WcdmaMacDlLogicalChannelParameters"]; }
            set { this["WcdmaMacDlLogicalChannelParameters"] = value; }
        }

        /// <summary>
        /// WCDMA RLC DL Ciphering Configuration
        /// </summary>
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting(), LocalizedDisplayName("WcdmaRlcDlCipheringName", typeof(Resources))]
        [LocalizedDescription("WcdmaRlcDlCipheringDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogState WcdmaRlcDlCiphering
        {
            // From here on each property carries Browsable(false), so a PropertyGrid leaves it
            // out, yet the getter and setter behave exactly like the visible ones and
            // UserScopedSetting still marks it user-scoped.
            get { return (LogState)this["WcdmaRlcDlCiphering"]; }
            set { this["WcdmaRlcDlCiphering"] = value; }
        }

        /// <summary>
        /// WCDMA RLC DL States
        /// </summary>
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting(), LocalizedDisplayName("WcdmaRlcDlStatesName", typeof(Resources))]
        [LocalizedDescription("WcdmaRlcDlStatesDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogState WcdmaRlcDlStates
        {
            // Hidden like the ciphering entry; callers must set it in code, since the property is
            // not offered in a browser for editing.
            get { return (LogState)this["WcdmaRlcDlStates"]; }
            set { this["WcdmaRlcDlStates"] = value; }
        }

        /// <summary>
        /// WCDMA RLC DL TM Configuration
        /// </summary>
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting(), LocalizedDisplayName("WcdmaRlcDlTmName", typeof(Resources))]
        [LocalizedDescription("WcdmaRlcDlTmDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogState WcdmaRlcDlTm
        {
            // Transparent-mode configuration switch; its key and resource keys share the
            // WcdmaRlcDlTm stem, so renaming the property means updating the literal and both
            // resource keys together.
            get { return (LogState)this["WcdmaRlcDlTm"]; }
            set { this["WcdmaRlcDlTm"] = value; }
        }

        /// <summary>
        /// WCDMA RLC DL UM Configuration
        /// </summary>
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting(), LocalizedDisplayName("WcdmaRlcDlUmName", typeof(Resources))]
        [LocalizedDescription("WcdmaRlcDlUmDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogState WcdmaRlcDlUm
        {
            // Unacknowledged-mode configuration switch, kept apart from the transparent-mode and
            // acknowledged-mode entries by its distinct key.
            get { return (LogState)this["WcdmaRlcDlUm"]; }
            set { this["WcdmaRlcDlUm"] = value; }
        }

        /// <summary>
        /// WCDMA RLC DL AM Configuration
        /// </summary>
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting(), LocalizedDisplayName("WcdmaRlcDlAmConfigurationName", typeof(Resources))]
        [LocalizedDescription("WcdmaRlcDlAmConfigurationDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogState WcdmaRlcDlAmConfiguration
        {
            // Acknowledged-mode configuration has its own key; the V1 property that follows uses a
            // different key, so changing one never changes the other.
            get { return (LogState)this["WcdmaRlcDlAmConfiguration"]; }
            set { this["WcdmaRlcDlAmConfiguration"] = value; }
        }

        /// <summary>
        /// WCDMA RLC DL AM Configuration V1
        /// </summary>
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting(), LocalizedDisplayName("WcdmaRlcDlAmConfigurationV1Name", typeof(Resources))]
        [LocalizedDescription("WcdmaRlcDlAmConfigurationV1Description", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogState WcdmaRlcDlAmConfigurationV1
        {
            // The V1 suffix appears in the key and in both resource keys; if this value is
            // written, the plain configuration switch above keeps whatever it held.
            get { return (LogState)this["WcdmaRlcDlAmConfigurationV1"]; }
            set { this["WcdmaRlcDlAmConfigurationV1"] = value; }
        }

        /// <summary>
        /// WCDMA RACH Control Parameters
        /// </summary>
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting(), LocalizedDisplayName("WcdmaRachControlParametersName", typeof(Resources))]
        [LocalizedDescription("WcdmaRachControlParametersDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogState WcdmaRachControlParameters
        {
            // RACH control parameters switch, hidden from browsing; it reads and writes only its
            // own key and has no link to the RLC entries.
            get { return (LogState)this["WcdmaRachControlParameters"]; }
            set { this["WcdmaRachControlParameters"] = value; }
        }

        /// <summary>
        /// WCDMA Up Link Transport Format Combination
        /// </summary>
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting(), LocalizedDisplayName("WcdmaUplinkTransportFormatCombinationName", typeof(Resources))]
        [LocalizedDescription("WcdmaUplinkTransportFormatCombinationDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogState WcdmaUplinkTransportFormatCombination
        {
            // The property name spells Uplink as one word, and the key literal and resource keys
            // use that same spelling, so they must keep matching it.
            get { return (LogState)this["WcdmaUplinkTransportFormatCombination"]; }
            set { this["WcdmaUplinkTransportFormatCombination"] = value; }
        }

        /// <summary>
        /// WCDMA MAC Ciphering Configuration
        /// </summary>
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting(), LocalizedDisplayName("WcdmaMacCipheringConfigurationName", typeof(Resources))]
        [LocalizedDescription("WcdmaMacCipheringConfigurationDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogState WcdmaMacCipheringConfiguration
        {
            // MAC ciphering configuration uses a key different from the RLC ciphering entry
            // earlier, so the two ciphering switches are set independently.
            get { return (LogState)this["WcdmaMacCipheringConfiguration"]; }
            set { this["WcdmaMacCipheringConfiguration"] = value; }
        }

        /// <summary>
        /// WCDMA DL RLC Cipher PDU Combination
        /// </summary>
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting(), LocalizedDisplayName("WcdmaDlRlcCipherPduCombinationName", typeof(Resources))]
        [LocalizedDescription("WcdmaDlRlcCipherPduCombinationDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogState WcdmaDlRlcCipherPduCombination
        {
            // Cipher PDU combination switch; note the key order is Dl before Rlc here, unlike the
            // WcdmaRlcDl keys above, and the literal must match exactly.
            get { return (LogState)this["WcdmaDlRlcCipherPduCombination"]; }
            set { this["WcdmaDlRlcCipherPduCombination"] = value; }
        }

        /// <summary>
        /// WCDMA DL RLC Cipher PDU Combination V1
        /// </summary>
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting(), LocalizedDisplayName("WcdmaDlRlcCipherPduCombinationV1Name", typeof(Resources))]
        [LocalizedDescription("WcdmaDlRlcCipherPduCombinationV1Description", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogState WcdmaDlRlcCipherPduCombinationV1
        {
            // Final hidden switch; the V1 key keeps it separate from the cipher PDU combination
            // entry above, so each must be set on its own.
            get { return (LogState)this["WcdmaDlRlcCipherPduCombinationV1"]; }
            set { this["WcdmaDlRlcCipherPduCombinationV1"] = value; }
        }
        #endregion
    }
}
