/*
 * Holds seventeen logging switches of type LogState, one per setting, all kept in the string-keyed
 * indexer inherited from LogMaskSettingsBase under a key equal to the property's own name. The
 * class is abstract and partial, so these members merge with the other parts of
 * LogMaskSettingsLogMask4 and are reached only through a derived type. Each getter reads
 * this[name] and casts the result to LogState, and each setter stores the value back under the
 * same key, so the indexer holds all the state and no backing fields exist. UserScopedSetting
 * marks every entry as per-user, while Browsable decides whether a property grid lists it: six are
 * hidden and eleven are shown.
 */
namespace NORRIRA.Equipment.Qualcomm.Settings
{
    #region Using Directives

    using System.ComponentModel;
    using System.Configuration;
    using NORRIRA.Configuration;
    using NORRIRA.Domain.License;
    using NORRIRA.Equipment.Qualcomm.Properties;
    using NORRIRA.IdentityRepository;

    #endregion

    abstract public partial class LogMaskSettingsLogMask4 : LogMaskSettingsBase
    {
        #region Public Properties

        /// <summary>
        /// Browsable(false) hides this switch from property grids, but it keeps the
        /// UserScopedSetting attribute, so it still has a stored entry that code can read and set.
        /// The Localized attributes take resource key names together with the Properties.Resources
        /// type.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(false), LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [LocalizedDisplayName("WcdmaUlRlcCipherPduCombinationName", typeof(Properties.Resources)), LocalizedDescription("WcdmaUlRlcCipherPduCombinationDescription", typeof(Properties.Resources)), TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState WcdmaUlRlcCipherPduCombination
        {
            // The cast assumes the object stored under this key is a LogState. What comes back for
            // a key that was never written depends on the indexer in LogMaskSettingsBase.
            get
            {
                return (LogState)this["WcdmaUlRlcCipherPduCombination"];
            }
            // This writes under the same literal key the getter reads. If one string is renamed
            // without the other, reads and writes go to two different entries.
            set
            {
                this["WcdmaUlRlcCipherPduCombination"] = value;
            }
        }

        /// <summary>
        /// The V1 switch is a separate entry from WcdmaUlRlcCipherPduCombination, so setting one
        /// leaves the other unchanged. Both are hidden from property grids.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(false), LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [LocalizedDisplayName("WcdmaUlRlcCipherPduCombinationV1Name", typeof(Properties.Resources)), LocalizedDescription("WcdmaUlRlcCipherPduCombinationV1Description", typeof(Properties.Resources)), TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState WcdmaUlRlcCipherPduCombinationV1
        {
            get
            {
                return (LogState)this["WcdmaUlRlcCipherPduCombinationV1"];
            }
            set
            {
                this["WcdmaUlRlcCipherPduCombinationV1"] = value;
            }
        }

        /// <summary>
        /// Browsable(true) lists this switch in property grids, under the LogsCategory resource key
        /// like every property in this part. EnumDescriptionConverter is the converter a grid uses
        /// to turn the value to and from text.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(true), LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [LocalizedDisplayName("WcdmaRrcStatesName", typeof(Properties.Resources)), LocalizedDescription("WcdmaRrcStatesDescription", typeof(Properties.Resources)), TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState WcdmaRrcStates
        {
            // The key string matches the property name exactly, as it does for every property
            // here. Any new switch should follow the same pattern.
            get
            {
                return (LogState)this["WcdmaRrcStates"];
            }
            set
            {
                this["WcdmaRrcStates"] = value;
            }
        }

        /// <summary>
        /// Protocol errors are hidden from property grids, unlike WcdmaRrcStates and
        /// WcdmaRrcSignalingMessages. They are still persisted per user under their own key.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(false), LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [LocalizedDisplayName("WcdmaRrcProtocolErrorsName", typeof(Properties.Resources)), LocalizedDescription("WcdmaRrcProtocolErrorsDescription", typeof(Properties.Resources)), TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState WcdmaRrcProtocolErrors
        {
            get
            {
                return (LogState)this["WcdmaRrcProtocolErrors"];
            }
            set
            {
                this["WcdmaRrcProtocolErrors"] = value;
            }
        }

        /// <summary>
        /// Cell identity logging is one of the eleven shown switches. Its value is stored only
        /// through the inherited indexer.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(true), LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [LocalizedDisplayName("WcdmaCellIdName", typeof(Properties.Resources)), LocalizedDescription("WcdmaCellIdDescription", typeof(Properties.Resources)), TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState WcdmaCellId
        {
            get
            {
                return (LogState)this["WcdmaCellId"];
            }
            set
            {
                this["WcdmaCellId"] = value;
            }
        }

        /// <summary>
        /// The uplink and downlink channel-mapping switches use separate keys, so each can be
        /// turned on or off alone. Both are listed in property grids.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(true), LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [LocalizedDisplayName("ObsoleteWcdmaUlChannelMappingName", typeof(Properties.Resources)), LocalizedDescription("ObsoleteWcdmaUlChannelMappingDescription", typeof(Properties.Resources)), TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState ObsoleteWcdmaUlChannelMapping
        {
            get
            {
                return (LogState)this["ObsoleteWcdmaUlChannelMapping"];
            }
            set
            {
                this["ObsoleteWcdmaUlChannelMapping"] = value;
            }
        }

        /// <summary>
        /// The downlink mapping pairs with ObsoleteWcdmaUlChannelMapping above. Changing this
        /// switch does not touch the uplink entry.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(true), LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [LocalizedDisplayName("ObsoleteWcdmaDlChannelMappingName", typeof(Properties.Resources)), LocalizedDescription("ObsoleteWcdmaDlChannelMappingDescription", typeof(Properties.Resources)), TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState ObsoleteWcdmaDlChannelMapping
        {
            get
            {
                return (LogState)this["ObsoleteWcdmaDlChannelMapping"];
            }
            set
            {
                this["ObsoleteWcdmaDlChannelMapping"] = value;
            }
        }

        /// <summary>
        /// RRC signaling messages have their own entry, independent of WcdmaRrcStates and
        /// WcdmaRrcProtocolErrors. All three must be set one by one to log every RRC item.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(true), LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [LocalizedDisplayName("WcdmaRrcSignalingMessagesName", typeof(Properties.Resources)), LocalizedDescription("WcdmaRrcSignalingMessagesDescription", typeof(Properties.Resources)), TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState WcdmaRrcSignalingMessages
        {
            get
            {
                return (LogState)this["WcdmaRrcSignalingMessages"];
            }
            set
            {
                this["WcdmaRrcSignalingMessages"] = value;
            }
        }

        /// <summary>
        /// This is the last WCDMA switch in this part. The properties that follow are named for
        /// HSDPA and HS packets.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(true), LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [LocalizedDisplayName("WcdmaCompressedModeGsmMeasurementsName", typeof(Properties.Resources)), LocalizedDescription("WcdmaCompressedModeGsmMeasurementsDescription", typeof(Properties.Resources)), TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState WcdmaCompressedModeGsmMeasurements
        {
            get
            {
                return (LogState)this["WcdmaCompressedModeGsmMeasurements"];
            }
            set
            {
                this["WcdmaCompressedModeGsmMeasurements"] = value;
            }
        }

        /// <summary>
        /// HSDPA configuration logging is shown in property grids. Its resource keys follow the
        /// Name and Description suffix pattern used throughout this part.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(true), LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [LocalizedDisplayName("HsdpaConfigurationLogPacketName", typeof(Properties.Resources)), LocalizedDescription("HsdpaConfigurationLogPacketDescription", typeof(Properties.Resources)), TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState HsdpaConfigurationLogPacket
        {
            get
            {
                return (LogState)this["HsdpaConfigurationLogPacket"];
            }
            set
            {
                this["HsdpaConfigurationLogPacket"] = value;
            }
        }

        /// <summary>
        /// The uplink beta gain table switch is hidden from property grids, so only code or an
        /// existing stored value can turn it on.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(false), LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [LocalizedDisplayName("HsdpaUlBetaGainTableName", typeof(Properties.Resources)), LocalizedDescription("HsdpaUlBetaGainTableDescription", typeof(Properties.Resources)), TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState HsdpaUlBetaGainTable
        {
            get
            {
                return (LogState)this["HsdpaUlBetaGainTable"];
            }
            set
            {
                this["HsdpaUlBetaGainTable"] = value;
            }
        }

        /// <summary>
        /// The finger packet with HS information is kept apart from the HS decode status switches
        /// below. Enabling it enables nothing else.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(true), LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [LocalizedDisplayName("FingerTaLogPacketWithHsInfoName", typeof(Properties.Resources)), LocalizedDescription("FingerTaLogPacketWithHsInfoDescription", typeof(Properties.Resources)), TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState FingerTaLogPacketWithHsInfo
        {
            get
            {
                return (LogState)this["FingerTaLogPacketWithHsInfo"];
            }
            set
            {
                this["FingerTaLogPacketWithHsInfo"] = value;
            }
        }

        /// <summary>
        /// The demodulator and modulator control table switches are both hidden and use different
        /// keys. Setting one leaves the other as it was.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(false), LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [LocalizedDisplayName("HsdpaDemodulatorControlTableLogPacketName", typeof(Properties.Resources)), LocalizedDescription("HsdpaDemodulatorControlTableLogPacketDescription", typeof(Properties.Resources)), TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState HsdpaDemodulatorControlTableLogPacket
        {
            get
            {
                return (LogState)this["HsdpaDemodulatorControlTableLogPacket"];
            }
            set
            {
                this["HsdpaDemodulatorControlTableLogPacket"] = value;
            }
        }

        /// <summary>
        /// The modulator control table is the last of the six hidden switches in this part. The
        /// remaining three are all shown.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(false), LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [LocalizedDisplayName("HsdpaModulatorControlTableLogPacketName", typeof(Properties.Resources)), LocalizedDescription("HsdpaModulatorControlTableLogPacketDescription", typeof(Properties.Resources)), TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState HsdpaModulatorControlTableLogPacket
        {
            get
            {
                return (LogState)this["HsdpaModulatorControlTableLogPacket"];
            }
            set
            {
                this["HsdpaModulatorControlTableLogPacket"] = value;
            }
        }

        /// <summary>
        /// The plain decode status packet and the variant with data are separate entries. Setting
        /// this one does not turn on HsDecodeStatusLogPacketWithData, so each must be set on its
        /// own.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(true), LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [LocalizedDisplayName("HsDecodeStatusLogPacketName", typeof(Properties.Resources)), LocalizedDescription("HsDecodeStatusLogPacketDescription", typeof(Properties.Resources)), TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState HsDecodeStatusLogPacket
        {
            get
            {
                return (LogState)this["HsDecodeStatusLogPacket"];
            }
            set
            {
                this["HsDecodeStatusLogPacket"] = value;
            }
        }

        /// <summary>
        /// The with-data variant is independent of HsDecodeStatusLogPacket above, and both are
        /// shown in property grids.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(true), LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [LocalizedDisplayName("HsDecodeStatusLogPacketWithDataName", typeof(Properties.Resources)), LocalizedDescription("HsDecodeStatusLogPacketWithDataDescription", typeof(Properties.Resources)), TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState HsDecodeStatusLogPacketWithData
        {
            get
            {
                return (LogState)this["HsDecodeStatusLogPacketWithData"];
            }
            set
            {
                this["HsDecodeStatusLogPacketWithData"] = value;
            }
        }

        /// <summary>
        /// The HS-SCCH statistics switch closes the region. Like every other property here, its
        /// getter and setter go through the same literal key.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(true), LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [LocalizedDisplayName("HsScchStatisticsLogPacketName", typeof(Properties.Resources)), LocalizedDescription("HsScchStatisticsLogPacketDescription", typeof(Properties.Resources)), TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState HsScchStatisticsLogPacket
        {
            // The result is unboxed directly from the inherited indexer with no conversion step. A
            // stored value of another type would fail at this cast, not later.
            get
            {
                return (LogState)this["HsScchStatisticsLogPacket"];
            }
            set
            {
                this["HsScchStatisticsLogPacket"] = value;
            }
        }

        #endregion
    }
}
