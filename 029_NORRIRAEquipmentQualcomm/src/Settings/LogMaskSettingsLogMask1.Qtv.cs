/*
 * Exposes a set of log-state switches as typed properties on an abstract partial settings class,
 * each one a thin wrapper over the string-keyed indexer inherited from
 * LogMaskSettingsLogMask1Generic. A read looks up the key, unboxes the stored object to
 * LogMaskSettingsBase.LogState and returns it. A write boxes the enum and stores it under the same
 * key, so all state lives behind the base indexer and this part keeps no fields of its own. Every
 * property is user-scoped, hidden from property browsers, converted through
 * EnumDescriptionConverter, and labelled with a display name, a description and the shared
 * "LogsCategory" category, all taken from resource keys in Resources.
 */
namespace NORRIRA.Equipment.Qualcomm.Settings {
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Runtime.CompilerServices;
    using System.Workflow.ComponentModel;
    using NORRIRA.Configuration;
    using NORRIRA.Core;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain;
    using NORRIRA.Domain.License;
    using NORRIRA.Equipment.ADB;
    using NORRIRA.Equipment.AT;
    using NORRIRA.Equipment.Data;
    using NORRIRA.Equipment.DeviceManager;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Pesq;
    using NORRIRA.Equipment.Qualcomm;
    using NORRIRA.Equipment.Qualcomm.Properties;
    using NORRIRA.Equipment.QualityMeasurement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.Event;
    using NORRIRA.Notification;

    // (The class attributes stand once, on LogMaskSettingsLogMask1.cs.)
    public abstract partial class LogMaskSettingsLogMask1 : LogMaskSettingsLogMask1Generic {
        /// <summary>
        /// The resource keys follow the pattern of the property name plus "Name" or "Description",
        /// so a new switch added here needs both entries in Resources. The order in which the
        /// attributes are listed does not change their meaning.
        /// </summary>
        [TypeConverter(typeof(EnumDescriptionConverter)), UserScopedSetting, Browsable(false), LocalizedDescription("QtvAVSyncInformationDescription", typeof(Resources)), LocalizedDisplayName("QtvAVSyncInformationName", typeof(Resources)), LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogMaskSettingsBase.LogState QtvAVSyncInformation {
            // Nothing is cached, so every read goes through the base indexer, and a value that
            // other code writes under "QtvAVSyncInformation" is seen at once.
            get {
                // The cast is an unboxing conversion, so it never yields a default state. If the
                // indexer returns null it throws NullReferenceException, and a boxed value of an
                // unrelated type throws InvalidCastException.
                return (LogMaskSettingsBase.LogState) base["QtvAVSyncInformation"];
            }
            set {
                // The enum is boxed on the way in, and this key must stay identical to the one the
                // getter reads, or reads and writes would address different entries.
                base["QtvAVSyncInformation"] = value;
            }
        }

        /// <summary>
        /// Browsable(false) keeps this switch out of the list a PropertyGrid shows, while the
        /// localized name and description stay available to anything that reads the attributes by
        /// reflection.
        /// </summary>
        [LocalizedCategory("LogsCategory", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter)), UserScopedSetting, LocalizedDescription("LogQtvPds2StatsDescription", typeof(Resources)), LocalizedDisplayName("LogQtvPds2StatsName", typeof(Resources)), Browsable(false)]
        public LogMaskSettingsBase.LogState LogQtvPds2Stats {
            get {
                // The string key repeats the property name literally, and renaming the property
                // does not rename the key, so the two must be changed together.
                return (LogMaskSettingsBase.LogState) base["LogQtvPds2Stats"];
            }
            set {
                base["LogQtvPds2Stats"] = value;
            }
        }

        /// <summary>
        /// UserScopedSetting, from System.Configuration, marks this as a per-user setting rather
        /// than an application-wide one for any settings provider that reads the attribute.
        /// </summary>
        [Browsable(false), LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDisplayName("LogQtvPds2GetRequestName", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter)), LocalizedDescription("LogQtvPds2GetRequestDescription", typeof(Resources)), UserScopedSetting]
        public LogMaskSettingsBase.LogState LogQtvPds2GetRequest {
            get {
                // A read of LogQtvPds2GetRequest looks up "LogQtvPds2GetRequest", not
                // "LogQtvPds2GetRequestName". The resource keys only label the setting and play no
                // part in storage.
                return (LogMaskSettingsBase.LogState) base["LogQtvPds2GetRequest"];
            }
            set {
                base["LogQtvPds2GetRequest"] = value;
            }
        }

        [UserScopedSetting, Browsable(false), TypeConverter(typeof(EnumDescriptionConverter)), LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDescription("LogQtvPds2GetRespHeaderDescription", typeof(Resources)), LocalizedDisplayName("LogQtvPds2GetRespHeaderName", typeof(Resources))]
        public LogMaskSettingsBase.LogState LogQtvPds2GetRespHeader {
            get {
                return (LogMaskSettingsBase.LogState) base["LogQtvPds2GetRespHeader"];
            }
            set {
                base["LogQtvPds2GetRespHeader"] = value;
            }
        }

        /// <summary>
        /// CmxAudioInputData sits in the same "LogsCategory" as the Qtv, Rtsp and Mflo switches,
        /// because the category comes from the resource key and not from the prefix of the property
        /// name.
        /// </summary>
        [Browsable(false), UserScopedSetting, TypeConverter(typeof(EnumDescriptionConverter)), LocalizedDescription("CmxAudioInputDataDescription", typeof(Resources)), LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDisplayName("CmxAudioInputDataName", typeof(Resources))]
        public LogMaskSettingsBase.LogState CmxAudioInputData {
            get {
                return (LogMaskSettingsBase.LogState) base["CmxAudioInputData"];
            }
            set {
                base["CmxAudioInputData"] = value;
            }
        }

        [UserScopedSetting, LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDescription("RtspOptionsRequestDescription", typeof(Resources)), LocalizedDisplayName("RtspOptionsRequestName", typeof(Resources)), Browsable(false), TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState RtspOptionsRequest {
            get {
                // Each Rtsp request switch has its own key, so reading or setting
                // RtspOptionsRequest never touches RtspGetParameterRequest or
                // RtspSetParameterRequest.
                return (LogMaskSettingsBase.LogState) base["RtspOptionsRequest"];
            }
            set {
                // No validation happens here, so any LogState value is stored as given, including
                // one cast from an integer outside the declared enum members.
                base["RtspOptionsRequest"] = value;
            }
        }

        [TypeConverter(typeof(EnumDescriptionConverter)), LocalizedCategory("LogsCategory", typeof(Resources)), Browsable(false), LocalizedDisplayName("RtspGetParameterRequestName", typeof(Resources)), LocalizedDescription("RtspGetParameterRequestDescription", typeof(Resources)), UserScopedSetting]
        public LogMaskSettingsBase.LogState RtspGetParameterRequest {
            get {
                return (LogMaskSettingsBase.LogState) base["RtspGetParameterRequest"];
            }
            set {
                base["RtspGetParameterRequest"] = value;
            }
        }

        [LocalizedDisplayName("RtspSetParameterRequestName", typeof(Resources)), UserScopedSetting, TypeConverter(typeof(EnumDescriptionConverter)), LocalizedDescription("RtspSetParameterRequestDescription", typeof(Resources)), Browsable(false), LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogMaskSettingsBase.LogState RtspSetParameterRequest {
            get {
                return (LogMaskSettingsBase.LogState) base["RtspSetParameterRequest"];
            }
            set {
                base["RtspSetParameterRequest"] = value;
            }
        }

        /// <summary>
        /// Component-model tooling that asks this property's descriptor for its converter gets
        /// EnumDescriptionConverter instead of the default enum converter, because the
        /// TypeConverter attribute names that type.
        /// </summary>
        [Browsable(false), LocalizedDisplayName("QtvVideoBitstreamLoggingName", typeof(Resources)), LocalizedDescription("QtvVideoBitstreamLoggingDescription", typeof(Resources)), LocalizedCategory("LogsCategory", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter)), UserScopedSetting]
        public LogMaskSettingsBase.LogState QtvVideoBitstreamLogging {
            get {
                return (LogMaskSettingsBase.LogState) base["QtvVideoBitstreamLogging"];
            }
            set {
                base["QtvVideoBitstreamLogging"] = value;
            }
        }

        [Browsable(false), LocalizedDescription("QtvArmVideoDecodeTimeStatsDescription", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter)), UserScopedSetting, LocalizedDisplayName("QtvArmVideoDecodeTimeStatsName", typeof(Resources)), LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogMaskSettingsBase.LogState QtvArmVideoDecodeTimeStats {
            get {
                return (LogMaskSettingsBase.LogState) base["QtvArmVideoDecodeTimeStats"];
            }
            set {
                // The setter returns nothing and raises no event in this code, so any change
                // tracking has to happen behind the base indexer.
                base["QtvArmVideoDecodeTimeStats"] = value;
            }
        }

        [LocalizedCategory("LogsCategory", typeof(Resources)), Browsable(false), UserScopedSetting, LocalizedDescription("LogQtvCmdLoggingCDescription", typeof(Resources)), LocalizedDisplayName("LogQtvCmdLoggingCName", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState LogQtvCmdLoggingC {
            get {
                return (LogMaskSettingsBase.LogState) base["LogQtvCmdLoggingC"];
            }
            set {
                base["LogQtvCmdLoggingC"] = value;
            }
        }

        [LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDescription("QtvVideoFrameDecodeInfoDescription", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter)), UserScopedSetting, Browsable(false), LocalizedDisplayName("QtvVideoFrameDecodeInfoName", typeof(Resources))]
        public LogMaskSettingsBase.LogState QtvVideoFrameDecodeInfo {
            get {
                return (LogMaskSettingsBase.LogState) base["QtvVideoFrameDecodeInfo"];
            }
            set {
                base["QtvVideoFrameDecodeInfo"] = value;
            }
        }

        /// <summary>
        /// Display name and description come from different resource keys, so changing one of the
        /// two text entries in Resources leaves the other unchanged.
        /// </summary>
        [LocalizedDescription("LogQtvRtcpCompoundRrCDescription", typeof(Resources)), LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDisplayName("LogQtvRtcpCompoundRrCName", typeof(Resources)), Browsable(false), UserScopedSetting, TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState LogQtvRtcpCompoundRrC {
            get {
                return (LogMaskSettingsBase.LogState) base["LogQtvRtcpCompoundRrC"];
            }
            set {
                base["LogQtvRtcpCompoundRrC"] = value;
            }
        }

        [TypeConverter(typeof(EnumDescriptionConverter)), Browsable(false), LocalizedDisplayName("QtvFrameBufferReleaseReasonName", typeof(Resources)), UserScopedSetting, LocalizedDescription("QtvFrameBufferReleaseReasonDescription", typeof(Resources)), LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogMaskSettingsBase.LogState QtvFrameBufferReleaseReason {
            get {
                // The getter has no fallback of its own: a key that has never been assigned is
                // handled by the base indexer, and whatever it returns must still unbox to
                // LogState.
                return (LogMaskSettingsBase.LogState) base["QtvFrameBufferReleaseReason"];
            }
            set {
                base["QtvFrameBufferReleaseReason"] = value;
            }
        }

        [TypeConverter(typeof(EnumDescriptionConverter)), LocalizedDisplayName("QtvAudioChannelSwitchFrameName", typeof(Resources)), UserScopedSetting, Browsable(false), LocalizedDescription("QtvAudioChannelSwitchFrameDescription", typeof(Resources)), LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogMaskSettingsBase.LogState QtvAudioChannelSwitchFrame {
            get {
                return (LogMaskSettingsBase.LogState) base["QtvAudioChannelSwitchFrame"];
            }
            set {
                // Assigning the value the property already holds still goes through the indexer
                // setter, because this code does no equality check first.
                base["QtvAudioChannelSwitchFrame"] = value;
            }
        }

        [UserScopedSetting, LocalizedDisplayName("LogQtvRtpDecryptedPktCName", typeof(Resources)), LocalizedDescription("LogQtvRtpDecryptedPktCDescription", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter)), Browsable(false), LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogMaskSettingsBase.LogState LogQtvRtpDecryptedPktC {
            get {
                return (LogMaskSettingsBase.LogState) base["LogQtvRtpDecryptedPktC"];
            }
            set {
                base["LogQtvRtpDecryptedPktC"] = value;
            }
        }

        /// <summary>
        /// A new switch in this part follows the same pattern: one property, one identical indexer
        /// key in the getter and the setter, and its own Name and Description resource keys.
        /// </summary>
        [TypeConverter(typeof(EnumDescriptionConverter)), LocalizedDisplayName("MfloRssiValueDynamicParamsName", typeof(Resources)), LocalizedDescription("MfloRssiValueDynamicParamsDescription", typeof(Resources)), Browsable(false), UserScopedSetting, LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogMaskSettingsBase.LogState MfloRssiValueDynamicParams {
            get {
                return (LogMaskSettingsBase.LogState) base["MfloRssiValueDynamicParams"];
            }
            set {
                base["MfloRssiValueDynamicParams"] = value;
            }
        }

        /// <summary>
        /// Because the class is partial, these properties join the members declared in its other
        /// parts to form one type, so none of these names can be declared again in another part.
        /// </summary>
        [LocalizedDescription("MfloCbInfoDynamicParamsDescription", typeof(Resources)), Browsable(false), UserScopedSetting, LocalizedDisplayName("MfloCbInfoDynamicParamsName", typeof(Resources)), LocalizedCategory("LogsCategory", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState MfloCbInfoDynamicParams {
            get {
                // As with every getter here, the returned value is whatever the base currently
                // holds under "MfloCbInfoDynamicParams", with no mapping or translation in
                // between.
                return (LogMaskSettingsBase.LogState) base["MfloCbInfoDynamicParams"];
            }
            set {
                base["MfloCbInfoDynamicParams"] = value;
            }
        }
    }
}
