/*
 * Exposes 31 log settings for an attached Qualcomm device as user-scoped settings, each typed as
 * the LogState enum nested in LogMaskSettingsBase. Every property is a thin wrapper over the
 * inherited string-keyed indexer. The getter unboxes whatever is stored under a Constants key, and
 * the setter boxes the new value back under that same key, so all state lives in the base class
 * and none in this class. Attributes supply designer metadata: seven properties are browsable, the
 * rest are hidden, and all share one localized logs category. The class is abstract and needs a
 * concrete subclass, and serialization passes straight through to the base.
 */
namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Runtime.Serialization;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.Qualcomm.Properties;

    /// <summary>
    /// Provides configuration settings used in the LogMask of the 
    /// Qualcomm attached device.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [LicenseProvider(typeof(Domain.License.LicenseProvider))]
    public abstract class LogMaskSettingsLogMask7 : LogMaskSettingsBase
    {

        #region User settings

        /// <summary>
        /// Marks UmtsNasGmmState as a user-scoped setting hidden from property browsers. The same
        /// attribute pattern repeats on all 31 properties, which differ only in the Constants key,
        /// the resource key strings and whether Browsable is true or false.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("UmtsNasGmmStateName", typeof(Resources))]
        [LocalizedDescription("UmtsNasGmmStateDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState UmtsNasGmmState {
            // The indexer yields an object, so the cast below is an unboxing conversion. A null
            // stored value throws NullReferenceException, and a value boxed as some unrelated type
            // throws InvalidCastException, instead of returning a default LogState.
            get {
                return ((LogMaskSettingsBase.LogState)(this[Constants.UmtsNasGmmStateName]));
            }
            set {
                // The value is boxed and stored without checking that it is a defined LogState
                // member, so an out-of-range cast such as (LogState)99 is saved as given and read
                // back unchanged by the getter.
                this[Constants.UmtsNasGmmStateName] = value;
            }
        }

        /// <summary>
        /// Browsable(false) only removes the property from designers such as a PropertyGrid. Code
        /// can still read and write it through the property or the indexer.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("UmtsNasMmStateName", typeof(Resources))]
        [LocalizedDescription("UmtsNasMmStateDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState UmtsNasMmState {
            get {
                // The getter and setter must use the identical Constants key. If only one side
                // were changed, writes would land under a key the getter never reads, and reads
                // would keep returning the old entry.
                return ((LogMaskSettingsBase.LogState)(this[Constants.UmtsNasMmStateName]));
            }
            set {
                this[Constants.UmtsNasMmStateName] = value;
            }
        }

        /// <summary>
        /// The display name and description are looked up through resource key strings in
        /// Resources. The compiler does not check these literals against the resource file, so
        /// renaming a resource entry means editing both strings here as well.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("UmtsNasRegStateName", typeof(Resources))]
        [LocalizedDescription("UmtsNasRegStateDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState UmtsNasRegState {
            get {
                return ((LogMaskSettingsBase.LogState)(this[Constants.UmtsNasRegStateName]));
            }
            set {
                // Assignment replaces whatever was stored under this key and touches no other key,
                // so enabling registration state logging leaves the GMM and MM entries as they
                // were.
                this[Constants.UmtsNasRegStateName] = value;
            }
        }

        /// <summary>
        /// Call setup, call release information and call change information are stored under three
        /// separate keys, so each can be turned on or off without affecting the other two.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("UmtsNasCsConnectionManagementCallSetupName", typeof(Resources))]
        [LocalizedDescription("UmtsNasCsConnectionManagementCallSetupDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState UmtsNasCsConnectionManagementCallSetup {
            get {
                return ((LogMaskSettingsBase.LogState)(this[Constants.UmtsNasCsConnectionManagementCallSetupName]));
            }
            set {
                this[Constants.UmtsNasCsConnectionManagementCallSetupName] = value;
            }
        }

        /// <summary>
        /// Like the other hidden entries, this property keeps its UserScopedSetting marking. Hiding
        /// it from browsers does not change how the settings machinery classifies it.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("UmtsNasPsConnectionManagementName", typeof(Resources))]
        [LocalizedDescription("UmtsNasPsConnectionManagementDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState UmtsNasPsConnectionManagement {
            get {
                return ((LogMaskSettingsBase.LogState)(this[Constants.UmtsNasPsConnectionManagementName]));
            }
            set {
                this[Constants.UmtsNasPsConnectionManagementName] = value;
            }
        }

        /// <summary>
        /// EnumDescriptionConverter is attached to every property, so designers and other
        /// TypeConverter-aware code convert LogState values to and from text through it rather than
        /// through the default enum converter.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("UmtsNasMmCharacteristicsName", typeof(Resources))]
        [LocalizedDescription("UmtsNasMmCharacteristicsDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState UmtsNasMmCharacteristics {
            get {
                return ((LogMaskSettingsBase.LogState)(this[Constants.UmtsNasMmCharacteristicsName]));
            }
            set {
                this[Constants.UmtsNasMmCharacteristicsName] = value;
            }
        }

        /// <summary>
        /// All 31 properties use the same "LogsCategory" resource key, so a browser that groups by
        /// category shows the visible ones together under a single heading.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("UmtsNasQosName", typeof(Resources))]
        [LocalizedDescription("UmtsNasQosDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState UmtsNasQos {
            get {
                return ((LogMaskSettingsBase.LogState)(this[Constants.UmtsNasQosName]));
            }
            set {
                this[Constants.UmtsNasQosName] = value;
            }
        }

        [UserScopedSetting]
        [Browsable(false)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("UmtsNasConnectionBearerCapabilityName", typeof(Resources))]
        [LocalizedDescription("UmtsNasConnectionBearerCapabilityDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState UmtsNasConnectionBearerCapability {
            // This class caches nothing: each read goes to the indexer again. A value written by
            // other code through the same key is therefore seen on the next read of this property.
            get {
                return ((LogMaskSettingsBase.LogState)(this[Constants.UmtsNasConnectionBearerCapabilityName]));
            }
            set {
                this[Constants.UmtsNasConnectionBearerCapabilityName] = value;
            }
        }

        /// <summary>
        /// The getter and setter below share this class's longest Constants key name, so a typo in
        /// either occurrence is easy to miss. The getter/setter key rule above applies here in
        /// particular.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("UmtsNasCsConnectionManagementCallReleaseInformationName", typeof(Resources))]
        [LocalizedDescription("UmtsNasCsConnectionManagementCallReleaseInformationDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState UmtsNasCsConnectionManagementCallReleaseInformation {
            get {
                return ((LogMaskSettingsBase.LogState)(this[Constants.UmtsNasCsConnectionManagementCallReleaseInformationName]));
            }
            set {
                this[Constants.UmtsNasCsConnectionManagementCallReleaseInformationName] = value;
            }
        }

        [UserScopedSetting]
        [Browsable(false)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("UmtsNasCsConnectionManagementCallChangeInformationName", typeof(Resources))]
        [LocalizedDescription("UmtsNasCsConnectionManagementCallChangeInformationDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState UmtsNasCsConnectionManagementCallChangeInformation {
            get {
                return ((LogMaskSettingsBase.LogState)(this[Constants.UmtsNasCsConnectionManagementCallChangeInformationName]));
            }
            set {
                this[Constants.UmtsNasCsConnectionManagementCallChangeInformationName] = value;
            }
        }

        /// <summary>
        /// The dynamic ID and static ID settings that follow use distinct keys and are hidden, so
        /// neither appears in a designer even though both can be set from code.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("UmtsUeDynamicIdName", typeof(Resources))]
        [LocalizedDescription("UmtsUeDynamicIdDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState UmtsUeDynamicId {
            get {
                return ((LogMaskSettingsBase.LogState)(this[Constants.UmtsUeDynamicIdName]));
            }
            set {
                this[Constants.UmtsUeDynamicIdName] = value;
            }
        }

        [UserScopedSetting]
        [Browsable(false)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("UmtsUeStaticIdName", typeof(Resources))]
        [LocalizedDescription("UmtsUeStaticIdDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState UmtsUeStaticId {
            get {
                return ((LogMaskSettingsBase.LogState)(this[Constants.UmtsUeStaticIdName]));
            }
            set {
                this[Constants.UmtsUeStaticIdName] = value;
            }
        }

        /// <summary>
        /// Browsable(true) makes UmtsNasSignaling visible in designers. Of the 31 properties, it is
        /// one of only seven visible ones; the others are the four vocoder packet characteristics
        /// settings, AagpsReportClock and AagpsReportPosition.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("UmtsNasSignalingName", typeof(Resources))]
        [LocalizedDescription("UmtsNasSignalingDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState UmtsNasSignaling {
            // Because this property is visible, a designer calls this getter when the property is
            // displayed, so a missing or null stored value would surface there as an exception.
            get {
                return ((LogMaskSettingsBase.LogState)(this[Constants.UmtsNasSignalingName]));
            }
            set {
                this[Constants.UmtsNasSignalingName] = value;
            }
        }

        /// <summary>
        /// The EPLMN list entry is hidden like most of the UMTS NAS group.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("UmtsNasEplmnListName", typeof(Resources))]
        [LocalizedDescription("UmtsNasEplmnListDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState UmtsNasEplmnList {
            get {
                return ((LogMaskSettingsBase.LogState)(this[Constants.UmtsNasEplmnListName]));
            }
            set {
                this[Constants.UmtsNasEplmnListName] = value;
            }
        }

        /// <summary>
        /// The visible vocoder packet characteristics settings come in two pairs. Each pair has an
        /// uplink-named and a downlink-named key, and each key is stored and read independently.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("GsmUmtsUlTxVocoderPacketCharacteristicsName", typeof(Resources))]
        [LocalizedDescription("GsmUmtsUlTxVocoderPacketCharacteristicsDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState GsmUmtsUlTxVocoderPacketCharacteristics {
            get {
                return ((LogMaskSettingsBase.LogState)(this[Constants.GsmUmtsUlTxVocoderPacketCharacteristicsName]));
            }
            set {
                this[Constants.GsmUmtsUlTxVocoderPacketCharacteristicsName] = value;
            }
        }

        [UserScopedSetting]
        [Browsable(true)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("GsmUmtsDlRxVocoderPacketCharacteristicsName", typeof(Resources))]
        [LocalizedDescription("GsmUmtsDlRxVocoderPacketCharacteristicsDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState GsmUmtsDlRxVocoderPacketCharacteristics {
            get {
                return ((LogMaskSettingsBase.LogState)(this[Constants.GsmUmtsDlRxVocoderPacketCharacteristicsName]));
            }
            set {
                this[Constants.GsmUmtsDlRxVocoderPacketCharacteristicsName] = value;
            }
        }

        /// <summary>
        /// The Version2 setting has its own key, separate from the
        /// GsmUmtsUlTxVocoderPacketCharacteristics key, so the two versions can hold different
        /// LogState values at the same time.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("GsmUmtsUlTxVocoderPacketCharacteristicsVersion2Name", typeof(Resources))]
        [LocalizedDescription("GsmUmtsUlTxVocoderPacketCharacteristicsVersion2Description", typeof(Resources))]
        public LogMaskSettingsBase.LogState GsmUmtsUlTxVocoderPacketCharacteristicsVersion2 {
            get {
                return ((LogMaskSettingsBase.LogState)(this[Constants.GsmUmtsUlTxVocoderPacketCharacteristicsVersion2Name]));
            }
            set {
                this[Constants.GsmUmtsUlTxVocoderPacketCharacteristicsVersion2Name] = value;
            }
        }

        /// <summary>
        /// The downlink Version2 setting likewise has its own key, independent of the first
        /// downlink setting.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("GsmUmtsDlRxVocoderPacketCharacteristicsVersion2Name", typeof(Resources))]
        [LocalizedDescription("GsmUmtsDlRxVocoderPacketCharacteristicsVersion2Description", typeof(Resources))]
        public LogMaskSettingsBase.LogState GsmUmtsDlRxVocoderPacketCharacteristicsVersion2 {
            get {
                return ((LogMaskSettingsBase.LogState)(this[Constants.GsmUmtsDlRxVocoderPacketCharacteristicsVersion2Name]));
            }
            set {
                this[Constants.GsmUmtsDlRxVocoderPacketCharacteristicsVersion2Name] = value;
            }
        }

        /// <summary>
        /// AagpsReportClock and AagpsReportPosition are the only visible Aagps settings. The
        /// measurement, RF status, frequency calibration, dwell results and typed variants that
        /// follow are all hidden.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("AagpsReportClockName", typeof(Resources))]
        [LocalizedDescription("AagpsReportClockDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState AagpsReportClock {
            get {
                return ((LogMaskSettingsBase.LogState)(this[Constants.AagpsReportClockName]));
            }
            set {
                this[Constants.AagpsReportClockName] = value;
            }
        }

        [UserScopedSetting]
        [Browsable(true)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("AagpsReportPositionName", typeof(Resources))]
        [LocalizedDescription("AagpsReportPositionDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState AagpsReportPosition {
            get {
                return ((LogMaskSettingsBase.LogState)(this[Constants.AagpsReportPositionName]));
            }
            set {
                this[Constants.AagpsReportPositionName] = value;
            }
        }

        /// <summary>
        /// Measurement and AagpsReportMeasurementType3 use different keys, so setting one does not
        /// change the other.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("AagpsReportMeasurementName", typeof(Resources))]
        [LocalizedDescription("AagpsReportMeasurementDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState AagpsReportMeasurement {
            get {
                return ((LogMaskSettingsBase.LogState)(this[Constants.AagpsReportMeasurementName]));
            }
            set {
                this[Constants.AagpsReportMeasurementName] = value;
            }
        }

        [UserScopedSetting]
        [Browsable(false)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("AagpsReportRfStatusName", typeof(Resources))]
        [LocalizedDescription("AagpsReportRfStatusDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState AagpsReportRfStatus {
            get {
                return ((LogMaskSettingsBase.LogState)(this[Constants.AagpsReportRfStatusName]));
            }
            set {
                this[Constants.AagpsReportRfStatusName] = value;
            }
        }

        /// <summary>
        /// Hidden settings are still written by the setter below. Hiding them affects only
        /// presentation, not whether a value can be stored.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("AagpsReportFrequencyCalibrationName", typeof(Resources))]
        [LocalizedDescription("AagpsReportFrequencyCalibrationDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState AagpsReportFrequencyCalibration {
            get {
                return ((LogMaskSettingsBase.LogState)(this[Constants.AagpsReportFrequencyCalibrationName]));
            }
            set {
                this[Constants.AagpsReportFrequencyCalibrationName] = value;
            }
        }

        [UserScopedSetting]
        [Browsable(false)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("AagpsReportPrescribedDwellResultsName", typeof(Resources))]
        [LocalizedDescription("AagpsReportPrescribedDwellResultsDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState AagpsReportPrescribedDwellResults {
            get {
                return ((LogMaskSettingsBase.LogState)(this[Constants.AagpsReportPrescribedDwellResultsName]));
            }
            set {
                this[Constants.AagpsReportPrescribedDwellResultsName] = value;
            }
        }

        /// <summary>
        /// The Type2 variant keeps a key separate from AagpsReportPosition. The visible
        /// AagpsReportPosition and this hidden variant can hold different values.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("AagpsReportPositionType2Name", typeof(Resources))]
        [LocalizedDescription("AagpsReportPositionType2Description", typeof(Resources))]
        public LogMaskSettingsBase.LogState AagpsReportPositionType2 {
            get {
                return ((LogMaskSettingsBase.LogState)(this[Constants.AagpsReportPositionType2Name]));
            }
            set {
                this[Constants.AagpsReportPositionType2Name] = value;
            }
        }

        [UserScopedSetting]
        [Browsable(false)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("AagpsReportMeasurementType3Name", typeof(Resources))]
        [LocalizedDescription("AagpsReportMeasurementType3Description", typeof(Resources))]
        public LogMaskSettingsBase.LogState AagpsReportMeasurementType3 {
            get {
                return ((LogMaskSettingsBase.LogState)(this[Constants.AagpsReportMeasurementType3Name]));
            }
            set {
                this[Constants.AagpsReportMeasurementType3Name] = value;
            }
        }

        /// <summary>
        /// The three Lsm settings that start here are all hidden and are stored under their own
        /// keys.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LsmReportEventName", typeof(Resources))]
        [LocalizedDescription("LsmReportEventDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState LsmReportEvent {
            get {
                return ((LogMaskSettingsBase.LogState)(this[Constants.LsmReportEventName]));
            }
            set {
                this[Constants.LsmReportEventName] = value;
            }
        }

        [UserScopedSetting]
        [Browsable(false)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LsmPdsmPositionReportCallbackName", typeof(Resources))]
        [LocalizedDescription("LsmPdsmPositionReportCallbackDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState LsmPdsmPositionReportCallback {
            get {
                return ((LogMaskSettingsBase.LogState)(this[Constants.LsmPdsmPositionReportCallbackName]));
            }
            set {
                this[Constants.LsmPdsmPositionReportCallbackName] = value;
            }
        }

        /// <summary>
        /// The uncertainty ellipse setting follows the same unboxing rule in its getter: the stored
        /// entry must be a boxed LogState, or reading it throws.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LsmReportPositionUncertaintyEllipseName", typeof(Resources))]
        [LocalizedDescription("LsmReportPositionUncertaintyEllipseDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState LsmReportPositionUncertaintyEllipse {
            get {
                return ((LogMaskSettingsBase.LogState)(this[Constants.LsmReportPositionUncertaintyEllipseName]));
            }
            set {
                this[Constants.LsmReportPositionUncertaintyEllipseName] = value;
            }
        }

        /// <summary>
        /// The two Log-prefixed settings close the list. Both are hidden and follow the same
        /// get/set pattern over the inherited indexer.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LogUmtsResponseNotifyName", typeof(Resources))]
        [LocalizedDescription("LogUmtsResponseNotifyDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState LogUmtsResponseNotify {
            get {
                return ((LogMaskSettingsBase.LogState)(this[Constants.LogUmtsResponseNotifyName]));
            }
            set {
                this[Constants.LogUmtsResponseNotifyName] = value;
            }
        }

        [UserScopedSetting]
        [Browsable(false)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LogGetCallInfoName", typeof(Resources))]
        [LocalizedDescription("LogGetCallInfoDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState LogGetCallInfo {
            // As with every getter here, no fallback value is supplied. Whatever default the
            // stored entry has comes from outside this class.
            get {
                return ((LogMaskSettingsBase.LogState)(this[Constants.LogGetCallInfoName]));
            }
            set {
                this[Constants.LogGetCallInfoName] = value;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// The constructor is protected because the class is abstract. It only runs the implicit
        /// base constructor, so any initial LogState values come from the base class or the
        /// settings metadata, not from here.
        /// </summary>
        protected LogMaskSettingsLogMask7()
        {
        }

        /// <summary>
        /// Forwards instanceIdentity unchanged to the base constructor. This class adds no
        /// validation, so how null or empty identities are handled is decided by the base.
        /// </summary>
        protected LogMaskSettingsLogMask7(string instanceIdentity)
            : base(instanceIdentity)
        {
        }

        /// <summary>
        /// This deserialization constructor is part of the ISerializable pattern that
        /// [Serializable] and the GetObjectData override follow. A concrete subclass needs its own
        /// matching constructor that chains here, or deserializing that subclass fails for lack of
        /// one.
        /// </summary>
        protected LogMaskSettingsLogMask7(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Marks the override security-critical, the same level as its base GetObjectData.
        /// </summary>
        [System.Security.SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Only the base writes serialization data. This class declares no fields, and every
            // property value lives behind the inherited indexer, so nothing more needs adding here
            // unless a subclass introduces fields of its own.
            base.GetObjectData(info, context);
        }

        #endregion
    }
}
