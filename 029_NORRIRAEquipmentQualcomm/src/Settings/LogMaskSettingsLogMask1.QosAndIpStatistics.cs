/*
 * Declares a set of per-user logging switches, each a LogState value stored in the settings
 * indexer inherited from LogMaskSettingsLogMask1Generic under a string key equal to the property's
 * own name. Every property follows one pattern: the getter casts the indexed object back to
 * LogState, and the setter writes the value straight through with no validation, caching or side
 * effects. The attributes give resource keys for a localized category, display name and
 * description, name EnumDescriptionConverter as the type converter, and hide each property from
 * property browsers. Being abstract and partial, the class only adds these members; instances come
 * from concrete subclasses.
 */
namespace NORRIRA.Equipment.Qualcomm.Settings {
    using System.Configuration;
    using System.ComponentModel;
    using NORRIRA.Equipment.Qualcomm;
    using NORRIRA.Equipment.Qualcomm.Properties;
    using NORRIRA.Configuration;
    using NORRIRA.Domain.License;
    using NORRIRA.IdentityRepository;
    
    
    public abstract partial class LogMaskSettingsLogMask1 : LogMaskSettingsLogMask1Generic {
        /// <summary>
        /// The three localized attributes hold keys into Resources, not display text. Every
        /// property here uses the shared "LogsCategory" key, and its name and description keys are
        /// the property name followed by "Name" or "Description", so a new switch needs both
        /// resource entries added.
        /// </summary>
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("TransceiverResourceManagerTrmName", typeof(Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("TransceiverResourceManagerTrmDescription", typeof(Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(EnumDescriptionConverter))]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public LogState TransceiverResourceManagerTrm {
            get {
                // The key string must match the property name exactly, because
                // System.Configuration registers settings marked with UserScopedSettingAttribute
                // under the property's name. The explicit cast throws InvalidCastException if the
                // stored object is not a LogState.
                return ((LogState)(this["TransceiverResourceManagerTrm"]));
            }
            set {
                // Only the value held through the indexer changes here; nothing in this setter
                // saves it to the user's settings store, so persisting it is left to whatever code
                // owns the settings object.
                this["TransceiverResourceManagerTrm"] = value;
            }
        }
        
        /// <summary>
        /// Browsable(false) keeps this switch out of a PropertyGrid or similar browser even though
        /// it carries display attributes. The converter attribute still applies wherever code asks
        /// TypeDescriptor for this property's converter.
        /// </summary>
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("LoggingRequestedQosName", typeof(Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("LoggingRequestedQosDescription", typeof(Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(EnumDescriptionConverter))]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public LogState LoggingRequestedQos {
            get {
                // Reads the same key the setter below writes; if the two strings drift apart, a
                // value that is set would never be read back.
                return ((LogState)(this["LoggingRequestedQos"]));
            }
            set {
                // Any LogState value is accepted unchanged, including ones the converter may not
                // describe; there is no range check between caller and store.
                this["LoggingRequestedQos"] = value;
            }
        }
        
        /// <summary>
        /// As with the other switches, UserScopedSettingAttribute makes the stored value belong to
        /// the current user rather than being shared application-wide.
        /// </summary>
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("GrantedQosLoggingName", typeof(Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("GrantedQosLoggingDescription", typeof(Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(EnumDescriptionConverter))]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public LogState GrantedQosLogging {
            get {
                // A rename of this property must change this key and the one in the setter
                // together, along with the "GrantedQosLogging" name and description resource keys.
                return ((LogState)(this["GrantedQosLogging"]));
            }
            set {
                this["GrantedQosLogging"] = value;
            }
        }
        
        /// <summary>
        /// EnumDescriptionConverter handles conversion between LogState and its displayed form for
        /// this property; the getter and setter themselves do no conversion.
        /// </summary>
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("QosStateLoggingName", typeof(Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("QosStateLoggingDescription", typeof(Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(EnumDescriptionConverter))]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public LogState QosStateLogging {
            get {
                // Returns whatever object the indexer holds for "QosStateLogging"; any default
                // used when the user has stored nothing comes from the settings infrastructure,
                // not from this getter.
                return ((LogState)(this["QosStateLogging"]));
            }
            set {
                this["QosStateLogging"] = value;
            }
        }
        
        /// <summary>
        /// This property follows the same attribute set as its neighbours, so the only per-switch
        /// differences are the property name and the three resource keys derived from it.
        /// </summary>
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("LoggingModifiedQosName", typeof(Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("LoggingModifiedQosDescription", typeof(Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(EnumDescriptionConverter))]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public LogState LoggingModifiedQos {
            get {
                return ((LogState)(this["LoggingModifiedQos"]));
            }
            set {
                // The assignment boxes the LogState into the indexer's object slot; the matching
                // getter unboxes it with a cast.
                this["LoggingModifiedQos"] = value;
            }
        }
        
        /// <summary>
        /// The resource keys keep the trailing "C" of the property name, so they read
        /// "LogQdjEnqueueCName" and "LogQdjEnqueueCDescription" rather than dropping it.
        /// </summary>
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("LogQdjEnqueueCName", typeof(Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("LogQdjEnqueueCDescription", typeof(Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(EnumDescriptionConverter))]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public LogState LogQdjEnqueueC {
            get {
                // Key and property name are identical, including the trailing "C"; a mismatch
                // would make the indexer look up a setting that is not registered.
                return ((LogState)(this["LogQdjEnqueueC"]));
            }
            set {
                this["LogQdjEnqueueC"] = value;
            }
        }
        
        /// <summary>
        /// The dequeue switch is independent of the enqueue switch above; each has its own key, so
        /// one can be set without affecting the other.
        /// </summary>
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("LogQdjDequeueCName", typeof(Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("LogQdjDequeueCDescription", typeof(Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(EnumDescriptionConverter))]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public LogState LogQdjDequeueC {
            get {
                return ((LogState)(this["LogQdjDequeueC"]));
            }
            set {
                this["LogQdjDequeueC"] = value;
            }
        }
        
        /// <summary>
        /// Like every property in this block, this switch is hidden from browsing and grouped under
        /// the shared logs category.
        /// </summary>
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("LogQdjUpdateCName", typeof(Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("LogQdjUpdateCDescription", typeof(Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(EnumDescriptionConverter))]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public LogState LogQdjUpdateC {
            get {
                // No null check is made before the cast, so the result depends entirely on what
                // the indexer returns for this key.
                return ((LogState)(this["LogQdjUpdateC"]));
            }
            set {
                this["LogQdjUpdateC"] = value;
            }
        }
        
        /// <summary>
        /// The encoder and decoder switches that follow are separate settings with separate keys
        /// and resource entries.
        /// </summary>
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("LogQdtxEncoderCName", typeof(Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("LogQdtxEncoderCDescription", typeof(Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(EnumDescriptionConverter))]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public LogState LogQdtxEncoderC {
            get {
                return ((LogState)(this["LogQdtxEncoderC"]));
            }
            set {
                // Writing here stores the new state for "LogQdtxEncoderC" only; the decoder switch
                // below is untouched.
                this["LogQdtxEncoderC"] = value;
            }
        }
        
        /// <summary>
        /// Keys "LogQdtxDecoderCName" and "LogQdtxDecoderCDescription" must exist in Resources for
        /// the localized name and description to resolve.
        /// </summary>
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("LogQdtxDecoderCName", typeof(Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("LogQdtxDecoderCDescription", typeof(Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(EnumDescriptionConverter))]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public LogState LogQdtxDecoderC {
            get {
                return ((LogState)(this["LogQdtxDecoderC"]));
            }
            set {
                this["LogQdtxDecoderC"] = value;
            }
        }
        
        /// <summary>
        /// The statistics switches from here through GlobalUdpStats share the same pattern; each
        /// one maps one-to-one onto its own indexer key.
        /// </summary>
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("GlobalIpStatsName", typeof(Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("GlobalIpStatsDescription", typeof(Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(EnumDescriptionConverter))]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public LogState GlobalIpStats {
            get {
                // The IPv4 and IPv6 statistics switches are stored under different keys, so they
                // can hold different states.
                return ((LogState)(this["GlobalIpStats"]));
            }
            set {
                this["GlobalIpStats"] = value;
            }
        }
        
        /// <summary>
        /// Resource keys are "GlobalIpv6StatsName" and "GlobalIpv6StatsDescription", following the
        /// same suffix rule as every other property.
        /// </summary>
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("GlobalIpv6StatsName", typeof(Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("GlobalIpv6StatsDescription", typeof(Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(EnumDescriptionConverter))]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public LogState GlobalIpv6Stats {
            get {
                return ((LogState)(this["GlobalIpv6Stats"]));
            }
            set {
                this["GlobalIpv6Stats"] = value;
            }
        }
        
        /// <summary>
        /// This ICMPv4 switch and the ICMPv6 one that follows are independent settings with
        /// separate keys.
        /// </summary>
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("GlobalIcmpv4StatsName", typeof(Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("GlobalIcmpv4StatsDescription", typeof(Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(EnumDescriptionConverter))]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public LogState GlobalIcmpv4Stats {
            get {
                return ((LogState)(this["GlobalIcmpv4Stats"]));
            }
            set {
                this["GlobalIcmpv4Stats"] = value;
            }
        }
        
        /// <summary>
        /// Same attributes as the rest; only the key "GlobalIcmpv6Stats" and its resource entries
        /// differ.
        /// </summary>
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("GlobalIcmpv6StatsName", typeof(Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("GlobalIcmpv6StatsDescription", typeof(Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(EnumDescriptionConverter))]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public LogState GlobalIcmpv6Stats {
            get {
                return ((LogState)(this["GlobalIcmpv6Stats"]));
            }
            set {
                this["GlobalIcmpv6Stats"] = value;
            }
        }
        
        /// <summary>
        /// The TCP and UDP statistics switches each keep their own stored state.
        /// </summary>
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("GlobalTcpStatsName", typeof(Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("GlobalTcpStatsDescription", typeof(Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(EnumDescriptionConverter))]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public LogState GlobalTcpStats {
            get {
                return ((LogState)(this["GlobalTcpStats"]));
            }
            set {
                this["GlobalTcpStats"] = value;
            }
        }
        
        /// <summary>
        /// Last of the statistics switches; its resource keys are "GlobalUdpStatsName" and
        /// "GlobalUdpStatsDescription".
        /// </summary>
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("GlobalUdpStatsName", typeof(Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("GlobalUdpStatsDescription", typeof(Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(EnumDescriptionConverter))]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public LogState GlobalUdpStats {
            get {
                return ((LogState)(this["GlobalUdpStats"]));
            }
            set {
                this["GlobalUdpStats"] = value;
            }
        }

        /// <summary>
        /// The resource keys keep the full property name, so they are "LogTcxomgrAfcDataCName" and
        /// "LogTcxomgrAfcDataCDescription".
        /// </summary>
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("LogTcxomgrAfcDataCName", typeof(Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("LogTcxomgrAfcDataCDescription", typeof(Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(EnumDescriptionConverter))]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public LogState LogTcxomgrAfcDataC {
            get {
                // As elsewhere, the cast throws if the stored object for "LogTcxomgrAfcDataC" is
                // not a LogState.
                return ((LogState)(this["LogTcxomgrAfcDataC"]));
            }
            set {
                this["LogTcxomgrAfcDataC"] = value;
            }
        }

        /// <summary>
        /// Final switch in this part of the class; it uses the same hidden, user-scoped, localized
        /// attribute set as all the others.
        /// </summary>
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(Resources))]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("LogMdspLogChunksCName", typeof(Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("LogMdspLogChunksCDescription", typeof(Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(EnumDescriptionConverter))]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public LogState LogMdspLogChunksC {
            get {
                return ((LogState)(this["LogMdspLogChunksC"]));
            }
            set {
                // Stores the value under "LogMdspLogChunksC", the same key the getter above reads.
                this["LogMdspLogChunksC"] = value;
            }
        }
    }
}
