/*
 * Declares a group of user-scoped logging switches tagged with the CdmaEvdo radio technology, each
 * a LogMaskSettingsBase.LogState value kept under a string key in the store reached through the
 * inherited string indexer. Every property is a thin typed wrapper: the getter reads the boxed
 * value by key and unboxes it, and the setter boxes the new value back under the same key, so this
 * type keeps no state of its own in fields. Storage is delegated to the PersistentSettingsProvider
 * named on the class, while the ComponentModel attributes control how a property grid labels,
 * groups, converts and shows each switch. The class is abstract, so it is only used through a
 * derived type.
 */
using System;
using System.Configuration;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Qualcomm.Properties;

namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using Resources = NORRIRA.Equipment.Qualcomm.Properties.Resources;
    [global::System.Serializable()]
    [global::System.Configuration.SettingsProvider(typeof(global::NORRIRA.Configuration.PersistentSettingsProvider))]
    [RadioTechnologyLicense(RadioTechnology.CdmaEvdo)]
    public abstract partial class LogMaskSettingsLogMask1
       : LogMaskSettingsLogMask1Generic
    {

        /// <summary>
        /// The localized attributes take resource keys, not display text, and the Resources alias
        /// above makes them resolve against the Properties resources of this assembly. Renaming a
        /// resource entry therefore means changing the key string here as well. Every property in
        /// the class uses the same LogsCategory key, so a property grid shows them all under one
        /// category.
        /// </summary>
        [LocalizedDescription("AccessChannelDescription", typeof(Resources))]
        [LocalizedDisplayName("AccessChannelName", typeof(Resources))]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogMaskSettingsBase.LogState AccessChannel
        {
            get
            {
                // The indexer returns object, so this cast unboxes it. A null entry, or a value
                // boxed as an unrelated type, throws here instead of yielding a default LogState.
                return (LogMaskSettingsBase.LogState)this["AccessChannel"];
            }
            set
            {
                // No range check is made, so any LogState value, including an integer cast to
                // LogState outside its named members, is stored as given.
                this["AccessChannel"] = value;
            }
        }
        
        /// <summary>
        /// Each property keeps one naming rule: the store key equals the property name, and the two
        /// resource keys are that name plus "Description" and "Name". Keep all three in step when
        /// renaming.
        /// </summary>
        [LocalizedDescription("ReverseLinkChannelTrafficDescription", typeof(Resources))]
        [LocalizedDisplayName("ReverseLinkChannelTrafficName", typeof(Resources))]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogMaskSettingsBase.LogState ReverseLinkChannelTraffic
        {
            get
            {
                // The literal here must match the one in the setter exactly. A typo in either one
                // would send reads and writes to two different keys.
                return (LogMaskSettingsBase.LogState)this["ReverseLinkChannelTraffic"];
            }
            set
            {
                this["ReverseLinkChannelTraffic"] = value;
            }
        }
        
        /// <summary>
        /// UserScopedSetting makes this value per user and writable at run time. An
        /// application-scoped setting would be read-only through this wrapper.
        /// </summary>
        [LocalizedDescription("SyncChannelDescription", typeof(Resources))]
        [LocalizedDisplayName("SyncChannelName", typeof(Resources))]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogMaskSettingsBase.LogState SyncChannel
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["SyncChannel"];
            }
            set
            {
                this["SyncChannel"] = value;
            }
        }
        
        /// <summary>
        /// The TypeConverter attribute sends text conversion of this value through
        /// EnumDescriptionConverter instead of the default enum converter. Any grid or serializer
        /// that resolves converters through TypeDescriptor will use it.
        /// </summary>
        [LocalizedDescription("PagingChannelDescription", typeof(Resources))]
        [LocalizedDisplayName("PagingChannelName", typeof(Resources))]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogMaskSettingsBase.LogState PagingChannel
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["PagingChannel"];
            }
            set
            {
                this["PagingChannel"] = value;
            }
        }
        
        /// <summary>
        /// Worked case: assigning a state to ForwardLinkChannelTraffic stores it under the key
        /// "ForwardLinkChannelTraffic". The next read unboxes that same entry, so the value
        /// round-trips only while both literals stay identical.
        /// </summary>
        [LocalizedDescription("ForwardLinkChannelTrafficDescription", typeof(Resources))]
        [LocalizedDisplayName("ForwardLinkChannelTrafficName", typeof(Resources))]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogMaskSettingsBase.LogState ForwardLinkChannelTraffic
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["ForwardLinkChannelTraffic"];
            }
            set
            {
                this["ForwardLinkChannelTraffic"] = value;
            }
        }
        
        /// <summary>
        /// Browsable(false) hides this switch from a property grid. It keeps UserScopedSetting, so
        /// it still lives in the store and can be read and written from code.
        /// </summary>
        [LocalizedDescription("ForwardLinkVocoderDescription", typeof(Resources))]
        [LocalizedDisplayName("ForwardLinkVocoderName", typeof(Resources))]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogMaskSettingsBase.LogState ForwardLinkVocoder
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["ForwardLinkVocoder"];
            }
            set
            {
                this["ForwardLinkVocoder"] = value;
            }
        }
        
        /// <summary>
        /// This is hidden from the grid like ForwardLinkVocoder, with which it forms the pair of
        /// vocoder switches. Changing one's visibility without the other would show only half of
        /// the pair.
        /// </summary>
        [LocalizedDescription("ReverseLinkVocoderDescription", typeof(Resources))]
        [LocalizedDisplayName("ReverseLinkVocoderName", typeof(Resources))]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogMaskSettingsBase.LogState ReverseLinkVocoder
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["ReverseLinkVocoder"];
            }
            set
            {
                this["ReverseLinkVocoder"] = value;
            }
        }
        
        /// <summary>
        /// This one is visible, and Browsable(true) is set on it explicitly like the other shown
        /// switches.
        /// </summary>
        [LocalizedDescription("MarkovFrameRateStatisticsDescription", typeof(Resources))]
        [LocalizedDisplayName("MarkovFrameRateStatisticsName", typeof(Resources))]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogMaskSettingsBase.LogState MarkovFrameRateStatistics
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["MarkovFrameRateStatistics"];
            }
            set
            {
                this["MarkovFrameRateStatistics"] = value;
            }
        }
        
        /// <summary>
        /// HandsetStatus is the third and last switch with Browsable(false), after the two vocoder
        /// entries. The other fifteen properties are marked visible.
        /// </summary>
        [LocalizedDescription("HandsetStatusDescription", typeof(Resources))]
        [LocalizedDisplayName("HandsetStatusName", typeof(Resources))]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogMaskSettingsBase.LogState HandsetStatus
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["HandsetStatus"];
            }
            set
            {
                this["HandsetStatus"] = value;
            }
        }
        
        /// <summary>
        /// The analog entries from here on follow the same wrapper pattern. Each one adds one more
        /// key to the store, and every key must be unique within the class.
        /// </summary>
        [LocalizedDescription("AnalogVoiceChannelDescription", typeof(Resources))]
        [LocalizedDisplayName("AnalogVoiceChannelName", typeof(Resources))]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogMaskSettingsBase.LogState AnalogVoiceChannel
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["AnalogVoiceChannel"];
            }
            set
            {
                this["AnalogVoiceChannel"] = value;
            }
        }
        
        /// <summary>
        /// Both this key and the one in AccessChannel start with the text "AccessChannel", but the
        /// store matches whole keys, so the two entries stay separate.
        /// </summary>
        [LocalizedDescription("AccessChannelProbeDescription", typeof(Resources))]
        [LocalizedDisplayName("AccessChannelProbeName", typeof(Resources))]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogMaskSettingsBase.LogState AccessChannelProbe
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["AccessChannelProbe"];
            }
            set
            {
                this["AccessChannelProbe"] = value;
            }
        }
        
        /// <summary>
        /// The name is long, but the rule is unchanged: the key string, the property name and the
        /// resource key prefixes must all be the same text.
        /// </summary>
        [LocalizedDescription("SparseAgcClosedLoopPowerControlDescription", typeof(Resources))]
        [LocalizedDisplayName("SparseAgcClosedLoopPowerControlName", typeof(Resources))]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogMaskSettingsBase.LogState SparseAgcClosedLoopPowerControl
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["SparseAgcClosedLoopPowerControl"];
            }
            set
            {
                this["SparseAgcClosedLoopPowerControl"] = value;
            }
        }
        
        /// <summary>
        /// Like every switch here, the getter has no fallback. A store that lacks this entry or
        /// holds null makes the read fail at the cast.
        /// </summary>
        [LocalizedDescription("BandChangeDescription", typeof(Resources))]
        [LocalizedDisplayName("BandChangeName", typeof(Resources))]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogMaskSettingsBase.LogState BandChange
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["BandChange"];
            }
            set
            {
                this["BandChange"] = value;
            }
        }
        
        /// <summary>
        /// This entry and AnalogReverseChannel below form the visible pair of analog forward and
        /// reverse switches, alongside the visible digital traffic pair above.
        /// </summary>
        [LocalizedDescription("AnalogForwardChannelDescription", typeof(Resources))]
        [LocalizedDisplayName("AnalogForwardChannelName", typeof(Resources))]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogMaskSettingsBase.LogState AnalogForwardChannel
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["AnalogForwardChannel"];
            }
            set
            {
                this["AnalogForwardChannel"] = value;
            }
        }
        
        /// <summary>
        /// Apart from the strings, this property is identical to AnalogForwardChannel. The key
        /// names the entry, and the property name only has to match it.
        /// </summary>
        [LocalizedDescription("AnalogReverseChannelDescription", typeof(Resources))]
        [LocalizedDisplayName("AnalogReverseChannelName", typeof(Resources))]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogMaskSettingsBase.LogState AnalogReverseChannel
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["AnalogReverseChannel"];
            }
            set
            {
                this["AnalogReverseChannel"] = value;
            }
        }
        
        /// <summary>
        /// Adding a switch means copying this block and renaming the key in both accessors plus
        /// both resource keys. The category key stays LogsCategory.
        /// </summary>
        [LocalizedDescription("AnalogHandoffDescription", typeof(Resources))]
        [LocalizedDisplayName("AnalogHandoffName", typeof(Resources))]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogMaskSettingsBase.LogState AnalogHandoff
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["AnalogHandoff"];
            }
            set
            {
                this["AnalogHandoff"] = value;
            }
        }
        
        /// <summary>
        /// This is visible and user-scoped. Its value persists through the provider named on the
        /// class, not through anything in this file.
        /// </summary>
        [LocalizedDescription("FmSlotStatisticsDescription", typeof(Resources))]
        [LocalizedDisplayName("FmSlotStatisticsName", typeof(Resources))]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogMaskSettingsBase.LogState FmSlotStatistics
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["FmSlotStatistics"];
            }
            set
            {
                this["FmSlotStatistics"] = value;
            }
        }
        
        /// <summary>
        /// The setter does no validation or change check, so writing the current value again still
        /// passes it to the indexer.
        /// </summary>
        [LocalizedDescription("FoccWordSyncCountDescription", typeof(Resources))]
        [LocalizedDisplayName("FoccWordSyncCountName", typeof(Resources))]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogMaskSettingsBase.LogState FoccWordSyncCount
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["FoccWordSyncCount"];
            }
            set
            {
                this["FoccWordSyncCount"] = value;
            }
        }
        
        /// <summary>
        /// This is the last switch in the class, and it follows the same pattern and naming rule as
        /// all the others.
        /// </summary>
        [LocalizedDescription("RlpRxFramesDescription", typeof(Resources))]
        [LocalizedDisplayName("RlpRxFramesName", typeof(Resources))]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogMaskSettingsBase.LogState RlpRxFrames
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["RlpRxFrames"];
            }
            set
            {
                // The value is boxed into the store under the same literal the getter reads.
                // Changing only one side would break the round trip for this switch.
                this["RlpRxFrames"] = value;
            }
        }
    }
}
