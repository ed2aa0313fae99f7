/*
 * Holds a group of user-scoped logging switches as typed properties, each reading and writing an
 * enum value under a string key through the indexer inherited from LogMaskSettingsBase. The
 * attributes on each property give a property-grid style editor its localized description, display
 * name and category, pick the enum converter, and mark whether the entry is shown. Storage goes
 * through the settings provider named on the class, so values set here last beyond the running
 * instance. Only DplLogMessages has logic of its own: its setter also writes four related
 * network-IP switches. Serialization passes straight through to the base class.
 */
using System;
using System.ComponentModel;
using System.Configuration;

using NORRIRA.Configuration;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.Equipment.Qualcomm.Properties;

namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using Resources = NORRIRA.Equipment.Qualcomm.Properties.Resources;
    /// <summary>
    /// Serializable and the SettingsProvider attribute apply to the whole class, so every property
    /// below is stored through PersistentSettingsProvider and not through the default provider; a
    /// new property needs only its attributes and an indexer key to join that storage.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class LogMaskSettingsLogMask1Generic : LogMaskSettingsBase
    {
        /// <summary>
        /// The three Localized attributes take resource key names, not text, resolved against the
        /// Resources type; the Description and Name keys follow the pattern property name plus
        /// "Description" or "Name", and adding a property means adding both keys to Resources.
        /// </summary>
        [LocalizedDescription("LegacyDebugMessagesDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("LegacyDebugMessagesName", typeof(Resources))]
        [LocalizedCategory("StringAdvancedCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        public MessageLevel LegacyDebugMessages
        {
            // The getter unboxes whatever object the indexer returns. A stored value of another
            // type throws InvalidCastException, and a null value throws NullReferenceException,
            // because MessageLevel is a value type.
            get { return (MessageLevel)this["LegacyDebugMessages"]; }
            // The key string matches the property name exactly. Renaming only one side makes the
            // getter and setter work on a different entry from the one the attributes describe.
            set { this["LegacyDebugMessages"] = value; }
        }

        /// <summary>
        /// This property and most that follow use LogState, where LegacyDebugMessages uses
        /// MessageLevel. All of them share the LogsCategory category, so an editor groups them
        /// together.
        /// </summary>
        [LocalizedDescription("CmCallEventDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("CmCallEventName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        public LogState CmCallEvent
        {
            // As with every getter here, the value comes from the indexer and is unboxed to the
            // enum; nothing is cached in a field, so each read reflects the current stored entry.
            get { return (LogState)this["CmCallEvent"]; }
            set { this["CmCallEvent"] = value; }
        }

        [LocalizedDescription("CmServingSystemEventDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("CmServingSystemEventName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        public LogState CmServingSystemEvent
        {
            get { return (LogState)this["CmServingSystemEvent"]; }
            set { this["CmServingSystemEvent"] = value; }
        }

        /// <summary>
        /// The BrewBucket properties differ only in key and resource names; their getters and
        /// setters are plain indexer reads and writes with no link to one another.
        /// </summary>
        [LocalizedDescription("BrewBucket3QSPDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("BrewBucket3QSPName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        public LogState BrewBucket3QSP
        {
            get { return (LogState)this["BrewBucket3QSP"]; }
            set { this["BrewBucket3QSP"] = value; }
        }

        [LocalizedDescription("BrewBucket4ClientDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("BrewBucket4ClientName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        public LogState BrewBucket4Client
        {
            get { return (LogState)this["BrewBucket4Client"]; }
            set { this["BrewBucket4Client"] = value; }
        }

        [LocalizedDescription("BrewBucket6RTPDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("BrewBucket6RTPName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        public LogState BrewBucket6RTP
        {
            get { return (LogState)this["BrewBucket6RTP"]; }
            set { this["BrewBucket6RTP"] = value; }
        }

        [LocalizedDescription("BrewBucket7ClientDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("BrewBucket7ClientName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        public LogState BrewBucket7Client
        {
            get { return (LogState)this["BrewBucket7Client"]; }
            set { this["BrewBucket7Client"] = value; }
        }

        [LocalizedDescription("BrewBucket8QSPDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("BrewBucket8QSPName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        public LogState BrewBucket8QSP
        {
            get { return (LogState)this["BrewBucket8QSP"]; }
            set { this["BrewBucket8QSP"] = value; }
        }

        [LocalizedDescription("BrewBucket14SIPDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("BrewBucket14SIPName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        public LogState BrewBucket14SIP
        {
            get { return (LogState)this["BrewBucket14SIP"]; }
            set { this["BrewBucket14SIP"] = value; }
        }

        [LocalizedDescription("DplLogMessagesDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("DplLogMessagesName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        public LogState DplLogMessages
        {
            // The getter returns only this property's own stored entry. It is not computed from
            // the four Full switches the setter writes, so it can disagree with them.
            get { return (LogState)this["DplLogMessages"]; }
            set
            {
                    // This property's own entry is stored first, so the value is already saved
                    // when the four assignments below run through their own setters.
                    this["DplLogMessages"] = value;
                    // Each line goes through the target property's setter, which writes that
                    // property's key. The cascade reaches only the four Full switches (RmTx, RmRx,
                    // UmTx, UmRx); the four 80Bytes switches keep their values. For example,
                    // setting DplLogMessages to X makes NetworkIpRmTxFull and NetworkIpUmRxFull
                    // both read X. A later NetworkIpRmTxFull = Y changes that one switch and
                    // leaves DplLogMessages at X. Writing this["DplLogMessages"] directly skips
                    // the cascade completely.
                    NetworkIpRmTxFull = value;
                    NetworkIpRmRxFull = value;
                    NetworkIpUmTxFull = value;
                    NetworkIpUmRxFull = value;
            }
        }

        /// <summary>
        /// None of the 80Bytes switches is touched by the DplLogMessages setter. They change only
        /// when their own setter or their own key is written.
        /// </summary>
        [LocalizedDescription("NetworkIpRmTx80BytesDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("NetworkIpRmTx80BytesName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        public LogState NetworkIpRmTx80Bytes
        {
            get { return (LogState)this["NetworkIpRmTx80Bytes"]; }
            set { this["NetworkIpRmTx80Bytes"] = value; }
        }

        [LocalizedDescription("NetworkIpRmRx80BytesDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("NetworkIpRmRx80BytesName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        public LogState NetworkIpRmRx80Bytes
        {
            get { return (LogState)this["NetworkIpRmRx80Bytes"]; }
            set { this["NetworkIpRmRx80Bytes"] = value; }
        }

        [LocalizedDescription("NetworkIpRmTxFullDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("NetworkIpRmTxFullName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        public LogState NetworkIpRmTxFull
        {
            // Apart from direct assignment, this setter also runs whenever DplLogMessages is set.
            // Whatever was stored here before is then overwritten with the DplLogMessages value.
            get { return (LogState)this["NetworkIpRmTxFull"]; }
            set { this["NetworkIpRmTxFull"] = value; }
        }

        [LocalizedDescription("NetworkIpRmRxFullDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("NetworkIpRmRxFullName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        public LogState NetworkIpRmRxFull
        {
            get { return (LogState)this["NetworkIpRmRxFull"]; }
            // Written directly or by the DplLogMessages cascade, like the other three Full
            // switches. The last write wins, whichever path it came by.
            set { this["NetworkIpRmRxFull"] = value; }
        }

        [LocalizedDescription("NetworkIpUmTx80BytesDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("NetworkIpUmTx80BytesName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        public LogState NetworkIpUmTx80Bytes
        {
            get { return (LogState)this["NetworkIpUmTx80Bytes"]; }
            set { this["NetworkIpUmTx80Bytes"] = value; }
        }

        [LocalizedDescription("NetworkIpUmRx80BytesDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("NetworkIpUmRx80BytesName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        public LogState NetworkIpUmRx80Bytes
        {
            get { return (LogState)this["NetworkIpUmRx80Bytes"]; }
            set { this["NetworkIpUmRx80Bytes"] = value; }
        }

        [LocalizedDescription("NetworkIpUmTxFullDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("NetworkIpUmTxFullName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        public LogState NetworkIpUmTxFull
        {
            get { return (LogState)this["NetworkIpUmTxFull"]; }
            // The last of the four Full switches covered by the DplLogMessages setter. Keep that
            // setter in step if a fifth such switch is added.
            set { this["NetworkIpUmTxFull"] = value; }
        }

        [LocalizedDescription("NetworkIpUmRxFullDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("NetworkIpUmRxFullName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        public LogState NetworkIpUmRxFull
        {
            get { return (LogState)this["NetworkIpUmRxFull"]; }
            set { this["NetworkIpUmRxFull"] = value; }
        }

        /// <summary>
        /// Browsable(false) keeps this property, and each property after it up to
        /// ADSPAVcpVoiceProcRxTx, out of a property-grid editor. It is still user-scoped and still
        /// read and written through the indexer like the visible ones, so code can set it even
        /// though users cannot.
        /// </summary>
        [LocalizedDescription("TXVocoderPCMPacketDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("TXVocoderPCMPacketName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(false)]
        public LogState TXVocoderPCMPacket
        {
            get { return (LogState)this["TXVocoderPCMPacket"]; }
            set { this["TXVocoderPCMPacket"] = value; }
        }

        [LocalizedDescription("RXVocoderPCMPacketDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("RXVocoderPCMPacketName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(false)]
        public LogState RXVocoderPCMPacket
        {
            get { return (LogState)this["RXVocoderPCMPacket"]; }
            set { this["RXVocoderPCMPacket"] = value; }
        }

        [LocalizedDescription("ADSPInternalTxAudioPCMDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("ADSPInternalTxAudioPCMName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(false)]
        public LogState ADSPInternalTxAudioPCM
        {
            get { return (LogState)this["ADSPInternalTxAudioPCM"]; }
            set { this["ADSPInternalTxAudioPCM"] = value; }
        }

        [LocalizedDescription("ADSPInternalRxAudioPCMDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("ADSPInternalRxAudioPCMName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(false)]
        public LogState ADSPInternalRxAudioPCM
        {
            get { return (LogState)this["ADSPInternalRxAudioPCM"]; }
            set { this["ADSPInternalRxAudioPCM"] = value; }
        }

        [LocalizedDescription("ADSPExternalTxAudioPCMDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("ADSPExternalTxAudioPCMName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(false)]
        public LogState ADSPExternalTxAudioPCM
        {
            get { return (LogState)this["ADSPExternalTxAudioPCM"]; }
            set { this["ADSPExternalTxAudioPCM"] = value; }
        }

        [LocalizedDescription("ADSPExternalRxAudioPCMDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("ADSPExternalRxAudioPCMName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(false)]
        public LogState ADSPExternalRxAudioPCM
        {
            get { return (LogState)this["ADSPExternalRxAudioPCM"]; }
            set { this["ADSPExternalRxAudioPCM"] = value; }
        }
        /// <summary>
        /// Same hidden pattern as the properties around it: Browsable(false), LogState,
        /// LogsCategory. Only the key and resource names differ.
        /// </summary>
        [LocalizedDescription("ADSAudioDecoderInputDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("ADSAudioDecoderInputName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(false)]
        public LogState ADSAudioDecoderInput
        {
            get { return (LogState)this["ADSAudioDecoderInput"]; }
            set { this["ADSAudioDecoderInput"] = value; }
        }

        [LocalizedDescription("ADSAudioEncoderOutputDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("ADSAudioEncoderOutputName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(false)]
        public LogState ADSAudioEncoderOutput
        {
            get { return (LogState)this["ADSAudioEncoderOutput"]; }
            set { this["ADSAudioEncoderOutput"] = value; }
        }

        [LocalizedDescription("ADSPAFerRxTxPCMDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("ADSPAFerRxTxPCMName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(false)]
        public LogState ADSPAFerRxTxPCM
        {
            // Like the other hidden entries, its value persists through the class's provider even
            // though no editor shows it, so a value set in code stays in storage until code
            // changes it.
            get { return (LogState)this["ADSPAFerRxTxPCM"]; }
            set { this["ADSPAFerRxTxPCM"] = value; }
        }

        [LocalizedDescription("ADSPAVcpVoiceStrmRxTxDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("ADSPAVcpVoiceStrmRxTxName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(false)]
        public LogState ADSPAVcpVoiceStrmRxTx
        {
            get { return (LogState)this["ADSPAVcpVoiceStrmRxTx"]; }
            set { this["ADSPAVcpVoiceStrmRxTx"] = value; }
        }

        [LocalizedDescription("ADSPAVcpVoiceProcRxTxDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("ADSPAVcpVoiceProcRxTxName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(false)]
        public LogState ADSPAVcpVoiceProcRxTx
        {
            get { return (LogState)this["ADSPAVcpVoiceProcRxTx"]; }
            set { this["ADSPAVcpVoiceProcRxTx"] = value; }
        }

        /// <summary>
        /// The only property typed as EventState and placed in EventsCategory. Its unboxing cast
        /// expects an EventState value under this key, so storing a LogState there would make the
        /// getter throw InvalidCastException.
        /// </summary>
        [LocalizedDescription("QualcommRatChangeEventDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("QualcommRatChangeEventName", typeof(Resources))]
        [LocalizedCategory("EventsCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        public EventState QualcommRatChangeEvent
        {
            get { return (EventState)this["QualcommRatChangeEvent"]; }
            set { this["QualcommRatChangeEvent"] = value; }
        }

        /// <summary>
        /// The eMBMS service-layer switches from here through
        /// QualcommEmbmsServiceLayer1FileDownload are visible LogState entries. Each is
        /// independent, with no cascade between them.
        /// </summary>
        [LocalizedDescription("QualcommEmbmsServiceLayerSessionDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("QualcommEmbmsServiceLayerSessionName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        public LogState QualcommEmbmsServiceLayerSession
        {
            get { return (LogState)this["QualcommEmbmsServiceLayerSession"]; }
            set { this["QualcommEmbmsServiceLayerSession"] = value; }
        }

        [LocalizedDescription("QualcommEmbmsServiceLayerFluteDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("QualcommEmbmsServiceLayerFluteName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        public LogState QualcommEmbmsServiceLayerFlute
        {
            get { return (LogState)this["QualcommEmbmsServiceLayerFlute"]; }
            set { this["QualcommEmbmsServiceLayerFlute"] = value; }
        }

        [LocalizedDescription("QualcommEmbmsServiceLayerLocalHttpServerDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("QualcommEmbmsServiceLayerLocalHttpServerName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        public LogState QualcommEmbmsServiceLayerLocalHttpServer
        {
            get { return (LogState)this["QualcommEmbmsServiceLayerLocalHttpServer"]; }
            set { this["QualcommEmbmsServiceLayerLocalHttpServer"] = value; }
        }

        [LocalizedDescription("QualcommEmbmsServiceLayerServiceDiscoveryDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("QualcommEmbmsServiceLayerServiceDiscoveryName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        public LogState QualcommEmbmsServiceLayerServiceDiscovery
        {
            get { return (LogState)this["QualcommEmbmsServiceLayerServiceDiscovery"]; }
            set { this["QualcommEmbmsServiceLayerServiceDiscovery"] = value; }
        }

        [LocalizedDescription("QualcommEmbmsServiceLayer1FileDownloadDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("QualcommEmbmsServiceLayer1FileDownloadName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        public LogState QualcommEmbmsServiceLayer1FileDownload
        {
            get { return (LogState)this["QualcommEmbmsServiceLayer1FileDownload"]; }
            set { this["QualcommEmbmsServiceLayer1FileDownload"] = value; }
        }

        /// <summary>
        /// A plain visible LogState switch. Its getter and setter follow the same indexer pattern
        /// as the rest, with no side effects.
        /// </summary>
        [LocalizedDescription("RemovableUserIdentityModuleDebugDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("RemovableUserIdentityModuleDebugName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        public LogState RemovableUserIdentityModuleDebug
        {
            get { return (LogState)this["RemovableUserIdentityModuleDebug"]; }
            set { this["RemovableUserIdentityModuleDebug"] = value; }
        }

        /// <summary>
        /// Passes straight to the base constructor. No property values are set here, so whatever a
        /// getter first returns depends on the base class and the provider.
        /// </summary>
        public LogMaskSettingsLogMask1Generic() : base()
        {
        }

        /// <summary>
        /// The identity string goes to the base class unchanged. No check happens here, so null or
        /// empty handling is left to the base constructor.
        /// </summary>
        public LogMaskSettingsLogMask1Generic(string instanceIdentity)
            : base(instanceIdentity)
        {
        }

        /// <summary>
        /// Returns an empty string in place of the type name that Object.ToString would give, so
        /// any display that calls ToString on this object shows nothing.
        /// </summary>
        public override string ToString()
        {
            return string.Empty;
        }

        /// <summary>
        /// Deserialization constructor for the Serializable pattern. It adds no state of its own,
        /// so everything restored comes from what the base class reads out of info.
        /// </summary>
        protected LogMaskSettingsLogMask1Generic(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        #region GetObjectData
        /// <summary>
        /// SecurityCritical marks this override under the .NET Framework security transparency
        /// model. It is placed on the override together with the call to the base implementation.
        /// </summary>
        [System.Security.SecurityCritical]
        protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Only the base data is written. This class keeps no fields beyond the indexer-backed
            // properties, so nothing else needs adding to info.
            base.GetObjectData(info, context);
        }
        #endregion
    }
}
