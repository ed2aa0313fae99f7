/*
 * Adds eighteen user-scoped switches of type LogMaskSettingsBase.LogState to the abstract partial
 * settings class. They cover GPS reports, a dwell result, a position callback, handover messages
 * to CDMA, QMI link receive and transmit, a QoS code update, a CRC frame log and four FLUTE logs.
 * Each property is a typed wrapper over the string-keyed indexer inherited from
 * LogMaskSettingsLogMask1Generic, so that indexer holds all the state and this class caches
 * nothing. The getter unboxes the stored object to LogState, and the setter writes the value back
 * under the same key. The attributes supply localized display metadata, an enum converter and user
 * scope, while Browsable(false) keeps every property out of a property grid.
 */
using System;
using System.Configuration;

using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.Settings
{
    // (The class attributes stand once, on LogMaskSettingsLogMask1.cs.)
    public abstract partial class LogMaskSettingsLogMask1 : LogMaskSettingsLogMask1Generic
    {
        /// <summary>
        /// Every property here shares the LogsCategory resource key, so any grid that listed them
        /// would group them under one category. The display name and description keys are this
        /// property's name plus Name or Description, here LogConvergedGpsPositionReportCName and
        /// LogConvergedGpsPositionReportCDescription. Each key is paired with the
        /// Properties.Resources type passed beside it.
        /// </summary>
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("LogConvergedGpsPositionReportCName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("LogConvergedGpsPositionReportCDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState LogConvergedGpsPositionReportC
        {
            // Reads through the inherited indexer on each call, so a value written under the same
            // key by any other path shows up here at once.
            get
            {
                // This cast unboxes: a null entry throws NullReferenceException, and a boxed
                // object of an unrelated type, such as a string, throws InvalidCastException. The
                // entry must therefore hold a LogState before the first read.
                return ((global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["LogConvergedGpsPositionReportC"]));
            }
            // Writes go straight to the indexer with no range check, so a LogState made by casting
            // an undefined number is stored unchanged.
            set
            {
                // This key literal must equal the getter's literal; if only one were edited, a
                // write would land in an entry the getter never reads.
                this["LogConvergedGpsPositionReportC"] = value;
            }
        }
        
        /// <summary>
        /// EnumDescriptionConverter is attached to this enum property and is used when the value is
        /// converted to or from text, for example by a grid. The setter still stores the LogState
        /// itself, not text.
        /// </summary>
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("LogConvergedGpsMeasurementReportCName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("LogConvergedGpsMeasurementReportCDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState LogConvergedGpsMeasurementReportC
        {
            get {
                // Round trip: assigning a LogState to LogConvergedGpsMeasurementReportC and
                // reading it back returns that same value, because both accessors name this one
                // key and nothing else in this part touches it.
                return ((global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["LogConvergedGpsMeasurementReportC"])); }
            set
            {
                // The indexer is shared by the whole class, so this key must be unique across
                // every part of LogMaskSettingsLogMask1 and its base; a second property using the
                // same string would read and write the same entry.
                this["LogConvergedGpsMeasurementReportC"] = value;
            }
        }
        
        /// <summary>
        /// Browsable(false) keeps this property out of a PropertyGrid listing even though it
        /// carries category, name and description metadata. That metadata still sits on the
        /// property for any code that reads the attributes directly.
        /// </summary>
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("LogConvergedGpsRfStatusReportCName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("LogConvergedGpsRfStatusReportCDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState LogConvergedGpsRfStatusReportC
        {
            get {
                // Like every getter in this part, it returns the current indexer entry with no
                // default of its own; any starting value comes from whatever fills the entry
                // before the first read.
                return ((global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["LogConvergedGpsRfStatusReportC"])); }
            set
            {
                // Setting the same value twice simply rewrites the single entry under
                // LogConvergedGpsRfStatusReportC.
                this["LogConvergedGpsRfStatusReportC"] = value;
            }
        }
        
        /// <summary>
        /// Worked key example: LogGpsPrescribedDwellResultC plus Name gives
        /// LogGpsPrescribedDwellResultCName, and plus Description gives
        /// LogGpsPrescribedDwellResultCDescription. Renaming the property without renaming these
        /// resources would point the attributes at other keys.
        /// </summary>
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("LogGpsPrescribedDwellResultCName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("LogGpsPrescribedDwellResultCDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState LogGpsPrescribedDwellResultC
        {
            get {
                // A missing or null entry for LogGpsPrescribedDwellResultC fails at this unboxing
                // cast rather than yielding a default LogState.
                return ((global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["LogGpsPrescribedDwellResultC"])); }
            set
            {
                // Keep this literal identical to the getter's key and to the property name, which
                // the resource keys above are also built from.
                this["LogGpsPrescribedDwellResultC"] = value;
            }
        }
        
        /// <summary>
        /// Unlike most names here, CgpsPdsmPositionReportCallback neither starts with Log nor ends
        /// in C. Its resource keys still follow the same rule: the full property name plus Name or
        /// Description.
        /// </summary>
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("CgpsPdsmPositionReportCallbackName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("CgpsPdsmPositionReportCallbackDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState CgpsPdsmPositionReportCallback
        {
            get {
                // The key is the full property name, so one literal appears in the getter and the
                // setter, and with suffixes in both resource keys.
                return ((global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["CgpsPdsmPositionReportCallback"])); }
            set
            {
                // Stored as given; this setting keeps no link to the converged GPS position report
                // entry above, though the names look alike.
                this["CgpsPdsmPositionReportCallback"] = value;
            }
        }

        /// <summary>
        /// UserScopedSetting marks this value as user-scoped under System.Configuration settings,
        /// so it is kept per user and may be changed and saved at run time, unlike an
        /// application-scoped setting.
        /// </summary>
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("LogUmtsToCdmaHandoverPchMsgCName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("LogUmtsToCdmaHandoverPchMsgCDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState LogUmtsToCdmaHandoverPchMsgC
        {
            get
            {
                // Same unboxing read as the other getters; the handover properties that follow
                // differ only in their key strings and resource keys.
                return ((global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["LogUmtsToCdmaHandoverPchMsgC"]));
            }
            set {
                // Stores under LogUmtsToCdmaHandoverPchMsgC, a key distinct from the Tch variant
                // below, so the two handover switches can hold different states.
                this["LogUmtsToCdmaHandoverPchMsgC"] = value;
            }
        }
        
        /// <summary>
        /// Pairs with LogUmtsToCdmaHandoverPchMsgC above; the attributes repeat that pattern with
        /// Tch in place of Pch in every resource key.
        /// </summary>
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("LogUmtsToCdmaHandoverTchMsgCName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("LogUmtsToCdmaHandoverTchMsgCDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState LogUmtsToCdmaHandoverTchMsgC
        {
            get {
                // Reads only the LogUmtsToCdmaHandoverTchMsgC entry; the Pch entry is never
                // consulted here.
                return ((global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["LogUmtsToCdmaHandoverTchMsgC"])); }
            set
            {
                // Writing this switch leaves the Pch handover switch unchanged, since each uses
                // its own key.
                this["LogUmtsToCdmaHandoverTchMsgC"] = value;
            }
        }
        
        /// <summary>
        /// Starts a group of three VoIP handover switches, Pch, Ach and Ftc, each with its own key,
        /// resources and user-scoped entry; none reads or depends on another.
        /// </summary>
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("LogVoipToCdmaPchHandoverMsgCName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("LogVoipToCdmaPchHandoverMsgCDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState LogVoipToCdmaPchHandoverMsgC
        {
            get {
                // The cast expects a boxed LogState under LogVoipToCdmaPchHandoverMsgC, the same
                // contract every getter here relies on.
                return ((global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["LogVoipToCdmaPchHandoverMsgC"])); }
            set
            {
                // Writes only this VoIP entry; the UMTS handover entries with similar names stay
                // as they were.
                this["LogVoipToCdmaPchHandoverMsgC"] = value;
            }
        }
        
        /// <summary>
        /// Middle of the three VoIP handover switches; its attribute set matches its neighbours
        /// apart from the Ach resource keys.
        /// </summary>
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("LogVoipToCdmaAchHandoverMsgCName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("LogVoipToCdmaAchHandoverMsgCDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState LogVoipToCdmaAchHandoverMsgC
        {
            get {
                // Typed read of the LogVoipToCdmaAchHandoverMsgC entry, unboxed directly to
                // LogState.
                return ((global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["LogVoipToCdmaAchHandoverMsgC"])); }
            set
            {
                // Any LogState value is accepted and stored without validation or change
                // notification from this accessor.
                this["LogVoipToCdmaAchHandoverMsgC"] = value;
            }
        }
        
        /// <summary>
        /// Last of the VoIP handover switches; like the others it holds a single LogState with no
        /// link to the UMTS handover entries above.
        /// </summary>
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("LogVoipToCdmaFtcHandoverMsgCName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("LogVoipToCdmaFtcHandoverMsgCDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState LogVoipToCdmaFtcHandoverMsgC
        {
            get {
                // Reads the LogVoipToCdmaFtcHandoverMsgC entry on every call rather than from a
                // cached copy.
                return ((global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["LogVoipToCdmaFtcHandoverMsgC"])); }
            set
            {
                this["LogVoipToCdmaFtcHandoverMsgC"] = value;
            }
        }
        
        /// <summary>
        /// QmiLink1Rx and QmiLink1Tx below are separate entries, so setting one leaves the other
        /// unchanged; their resource keys are QmiLink1RxName and QmiLink1RxDescription for this
        /// one.
        /// </summary>
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("QmiLink1RxName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("QmiLink1RxDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState QmiLink1Rx
        {
            get {
                // The key carries no Log prefix or C suffix and matches the property name exactly.
                return ((global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["QmiLink1Rx"])); }
            set
            {
                this["QmiLink1Rx"] = value;
            }
        }

        /// <summary>
        /// Receive-side twin of the property above, with the resource keys QmiLink1TxName and
        /// QmiLink1TxDescription.
        /// </summary>
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("QmiLink1TxName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("QmiLink1TxDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState QmiLink1Tx
        {
            get {
                return ((global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["QmiLink1Tx"])); }
            set
            {
                // The QmiLink1Tx key is kept apart from QmiLink1Rx; mixing the two literals would
                // make both properties share one entry.
                this["QmiLink1Tx"] = value;
            }
        }
        
        /// <summary>
        /// QosInfoCodeUpdateLogging keeps the same attribute set, and its resource keys,
        /// QosInfoCodeUpdateLoggingName and QosInfoCodeUpdateLoggingDescription, are derived as for
        /// every other property.
        /// </summary>
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("QosInfoCodeUpdateLoggingName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("QosInfoCodeUpdateLoggingDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState QosInfoCodeUpdateLogging
        {
            get {
                // The accessors are laid out over separate braces here, but the read is the same
                // unboxing cast used throughout.
                return ((global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["QosInfoCodeUpdateLogging"]));
            }
            set {
                this["QosInfoCodeUpdateLogging"] = value;
            }
        }

        /// <summary>
        /// LogDecCrcFrameC stands alone between the QoS switch and the FLUTE group, with its own
        /// key and no shared state.
        /// </summary>
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("LogDecCrcFrameCName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("LogDecCrcFrameCDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState LogDecCrcFrameC
        {
            get {
                return ((global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["LogDecCrcFrameC"])); }
            set
            {
                // Stores under LogDecCrcFrameC; changing the literal would orphan any value
                // already saved under the old key.
                this["LogDecCrcFrameC"] = value;
            }
        }

        /// <summary>
        /// First of four FLUTE switches, LogFluteSessionInfoC, LogFluteAdpFileInfoC,
        /// LogFluteFileReqInfoC and LogFluteFdtInstC, each a separate LogState entry with its own
        /// localized resources.
        /// </summary>
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("LogFluteSessionInfoCName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("LogFluteSessionInfoCDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState LogFluteSessionInfoC
        {
            get {
                return ((global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["LogFluteSessionInfoC"])); }
            set
            {
                // Updates only the session info entry; the other FLUTE switches keep their own
                // values.
                this["LogFluteSessionInfoC"] = value;
            }
        }

        /// <summary>
        /// Same metadata pattern as the session switch above, with Adp in the key and resource
        /// names.
        /// </summary>
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("LogFluteAdpFileInfoCName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("LogFluteAdpFileInfoCDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState LogFluteAdpFileInfoC
        {
            get {
                return ((global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["LogFluteAdpFileInfoC"])); }
            set
            {
                // The key must match the getter's LogFluteAdpFileInfoC literal for a written value
                // to be read back.
                this["LogFluteAdpFileInfoC"] = value;
            }
        }
        
        /// <summary>
        /// Third FLUTE switch; its display name key is LogFluteFileReqInfoCName and its description
        /// key is LogFluteFileReqInfoCDescription.
        /// </summary>
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("LogFluteFileReqInfoCName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("LogFluteFileReqInfoCDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState LogFluteFileReqInfoC
        {
            get {
                return ((global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["LogFluteFileReqInfoC"])); }
            set
            {
                // Independent of the other FLUTE entries; no accessor here changes another
                // property's key.
                this["LogFluteFileReqInfoC"] = value;
            }
        }
        
        /// <summary>
        /// Last property in this part; it follows the same category, converter, visibility and
        /// scope attributes as all the others.
        /// </summary>
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("LogFluteFdtInstCName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("LogFluteFdtInstCDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState LogFluteFdtInstC
        {
            get {
                // A null or wrongly typed entry under LogFluteFdtInstC throws at this cast, as in
                // every getter here.
                return ((global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["LogFluteFdtInstC"])); }
            set
            {
                // Writes the LogFluteFdtInstC entry; any persistence beyond the indexer is left to
                // the base settings class.
                this["LogFluteFdtInstC"] = value;
            }
        }
    }
}
