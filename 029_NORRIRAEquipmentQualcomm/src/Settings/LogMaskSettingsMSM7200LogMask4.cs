/*
 * Defines a per-user settings class that extends the inherited log-mask group with one LogState
 * switch for each listed WCDMA, HSPA and enhanced-uplink log packet. Each property is a thin typed
 * wrapper over the inherited string-keyed indexer. The getter unboxes the stored object to
 * LogState, and the setter boxes the new value back under the same key. The indexer and the
 * settings provider named on the class therefore hold all the real state. Attributes on every
 * property give a localized name, a description, a shared category and an enum converter, so a
 * property browser can list and edit the switches together. The class adds no fields, so its
 * serialization members only forward to the base.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Domain.License;
using NORRIRA.Equipment.Qualcomm.Properties;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.Settings
{
    /// <summary>
    /// Ties the class to the HspaWcdma3G radio technology for licensing. LicenseProvider names the
    /// provider type that System.ComponentModel licensing consults for this type. SettingsProvider
    /// names PersistentSettingsProvider as the store behind the indexer. Serializable pairs with
    /// the protected deserialization constructor further down.
    /// </summary>
    [RadioTechnologyLicense(RadioTechnology.HspaWcdma3G)]
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [Serializable]
    public class LogMaskSettingsMsm7200LogMask4 : LogMaskSettingsLogMask4
    {
        /// <summary>
        /// UserScopedSetting marks the value as per-user for the System.Configuration settings
        /// machinery. With the public setter, this lets the switch be changed and saved at run
        /// time.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("EulDlChannelConfigurationLogPacketName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("EulDlChannelConfigurationLogPacketDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        public LogState EulDlChannelConfigurationLogPacket
        {
            // The indexer key is the property name spelled out by hand. A rename must change the
            // property name and both key literals together, or the getter and setter will address
            // a different stored entry.
            get
            {
                // This is an unboxing cast. If the indexer returns an object of another type, it
                // throws InvalidCastException. If it returns null, it throws
                // NullReferenceException, because an enum cannot be null. The store must therefore
                // hold a value for every key read here.
                return ((LogState)(this["EulDlChannelConfigurationLogPacket"]));
            }
            set
            {
                // The value is boxed and stored with no range check. For example, (LogState)5 is
                // stored and later read back as 5, even if LogState defines no member with that
                // number.
                this["EulDlChannelConfigurationLogPacket"] = value;
            }
        }

        /// <summary>
        /// The resource keys are the property name plus "Name" or "Description", here
        /// EulUlChannelConfigurationLogPacketName and
        /// EulUlChannelConfigurationLogPacketDescription. Renaming the property does not rename
        /// these keys, so keep the Resources entries in step.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.Browsable(true)]        
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("EulUlChannelConfigurationLogPacketName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("EulUlChannelConfigurationLogPacketDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        public LogState EulUlChannelConfigurationLogPacket
        {
            get
            {
                // LogState is an enum, so the caller gets a copy. Changing that copy has no effect
                // until it is assigned back through the setter.
                return ((LogState)(this["EulUlChannelConfigurationLogPacket"]));
            }
            set
            {
                this["EulUlChannelConfigurationLogPacket"] = value;
            }
        }

        /// <summary>
        /// Every property here uses the same category key, LogsCategory. A property browser sorted
        /// by category therefore groups all these switches under one heading.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("EulUlEDpchLogPacketName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("EulUlEDpchLogPacketDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        public LogState EulUlEDpchLogPacket
        {
            get
            {
                // This key spells EDpch with a capital D, while the multicarrier counterpart
                // further down uses Edpch. They are distinct strings and distinct stored values,
                // so setting one leaves the other unchanged.
                return ((LogState)(this["EulUlEDpchLogPacket"]));
            }
            set
            {
                this["EulUlEDpchLogPacket"] = value;
            }
        }

        /// <summary>
        /// EnumDescriptionConverter is the TypeConverter that System.ComponentModel editors use to
        /// turn a LogState into text and back for this property.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.Browsable(true)]        
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("EulETfcRestrictionLogPacketName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("EulETfcRestrictionLogPacketDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        public LogState EulETfcRestrictionLogPacket
        {
            get
            {
                // The getter adds no fallback of its own. When nothing has been saved for the key,
                // the result is whatever the indexer and provider return for it.
                return ((LogState)(this["EulETfcRestrictionLogPacket"]));
            }
            set
            {
                this["EulETfcRestrictionLogPacket"] = value;
            }
        }
        
        /// <summary>
        /// Browsable(true) keeps the switch visible in a property browser. Setting it to false
        /// would hide it from the editor, but the indexer would still read and write the value.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("EulCombinedL1MacLogPacketName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("EulCombinedL1MacLogPacketDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        public LogState EulCombinedL1MacLogPacket
        {
            get
            {
                return ((LogState)(this["EulCombinedL1MacLogPacket"]));
            }
            set
            {
                // The setter does not compare the new value with the current one first. Assigning
                // the same value twice writes it through the indexer twice.
                this["EulCombinedL1MacLogPacket"] = value;
            }
        }

        /// <summary>
        /// Its multicarrier counterpart is keyed MulticarrierEulLinkStatisticsLogPacket, not a name
        /// ending in L1MacStatistics. Code that pairs single-carrier and multicarrier switches by
        /// name has to treat this pair on its own.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("EulL1MacStatisticsLogPacketName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("EulL1MacStatisticsLogPacketDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        public LogState EulL1MacStatisticsLogPacket
        {
            get
            {
                return ((LogState)(this["EulL1MacStatisticsLogPacket"]));
            }
            set
            {
                this["EulL1MacStatisticsLogPacket"] = value;
            }
        }        
                
        /// <summary>
        /// Each localized attribute receives the Resources type as the place to look up its key.
        /// The keys EulMacEEsConfigurationLogPacketName and
        /// EulMacEEsConfigurationLogPacketDescription must be present in that resource set for the
        /// text to appear.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("EulMacEEsConfigurationLogPacketName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("EulMacEEsConfigurationLogPacketDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        public LogState EulMacEEsConfigurationLogPacket
        {
            get
            {
                return ((LogState)(this["EulMacEEsConfigurationLogPacket"]));
            }
            set
            {
                this["EulMacEEsConfigurationLogPacket"] = value;
            }
        }
        
        /// <summary>
        /// This switch has a key of its own, apart from the configuration switch above, so header
        /// logging and configuration logging are set independently.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("EulMacEEsHeaderLogPacketName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("EulMacEEsHeaderLogPacketDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        public LogState EulMacEEsHeaderLogPacket
        {
            get
            {
                return ((LogState)(this["EulMacEEsHeaderLogPacket"]));
            }
            set
            {
                this["EulMacEEsHeaderLogPacket"] = value;
            }
        }
        
        /// <summary>
        /// This follows the same pattern as the others. The key "EulMaci" plus "LogPacket" appears
        /// twice, and each copy must match the property name.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("EulMaciLogPacketName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("EulMaciLogPacketDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        public LogState EulMaciLogPacket
        {
            get
            {
                return ((LogState)(this["EulMaciLogPacket"]));
            }
            set
            {
                this["EulMaciLogPacket"] = value;
            }
        }
                
        /// <summary>
        /// Unlike its neighbours, this name does not begin with Eul. It still shares LogsCategory,
        /// so it appears in the same group when a browser sorts by category.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("FlexibleUlRlcAmPduLogPacketName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("FlexibleUlRlcAmPduLogPacketDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        public LogState FlexibleUlRlcAmPduLogPacket
        {
            get
            {
                return ((LogState)(this["FlexibleUlRlcAmPduLogPacket"]));
            }
            set
            {
                this["FlexibleUlRlcAmPduLogPacket"] = value;
            }
        }

        /// <summary>
        /// The version number is part of the key. A switch for another version of this packet would
        /// need its own property and key, and would not share this stored value.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.Browsable(true)]        
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("WcdmaCompressedModeInterFrequencyPnVersion3PacketName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("WcdmaCompressedModeInterFrequencyPnVersion3PacketDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        public LogState WcdmaCompressedModeInterFrequencyPnVersion3Packet
        {
            get
            {
                return ((LogState)(this["WcdmaCompressedModeInterFrequencyPnVersion3Packet"]));
            }
            set
            {
                this["WcdmaCompressedModeInterFrequencyPnVersion3Packet"] = value;
            }
        }

        /// <summary>
        /// This name ends in MultiCarrier with a capital C, while the later group begins with
        /// Multicarrier. The strings are used literally as keys, so copy them exactly when adding
        /// or renaming.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.Browsable(true)]        
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("WcdmaUlTpcDebugLogPacketVersion1MultiCarrierName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("WcdmaUlTpcDebugLogPacketVersion1MultiCarrierDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        public LogState WcdmaUlTpcDebugLogPacketVersion1MultiCarrier
        {
            get
            {
                return ((LogState)(this["WcdmaUlTpcDebugLogPacketVersion1MultiCarrier"]));
            }
            set
            {
                // Writes go straight to the indexer. Any change tracking or validation must come
                // from the base class or the settings provider, since this property adds none.
                this["WcdmaUlTpcDebugLogPacketVersion1MultiCarrier"] = value;
            }
        }

        /// <summary>
        /// This key is separate from the TPC debug switch above, so turning one on does not change
        /// the other.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.Browsable(true)]        
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("WcdmaUlTpcPacketMultiCarrierName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("WcdmaUlTpcPacketMultiCarrierDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        public LogState WcdmaUlTpcPacketMultiCarrier
        {
            get
            {
                return ((LogState)(this["WcdmaUlTpcPacketMultiCarrier"]));
            }
            set
            {
                this["WcdmaUlTpcPacketMultiCarrier"] = value;
            }
        }

        /// <summary>
        /// The active-set switch is an independent LogState with its own display name key,
        /// WcdmaActiveSetMultiCarrierName, and description key,
        /// WcdmaActiveSetMultiCarrierDescription.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.Browsable(true)]        
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("WcdmaActiveSetMultiCarrierName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("WcdmaActiveSetMultiCarrierDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        public LogState WcdmaActiveSetMultiCarrier
        {
            get
            {
                return ((LogState)(this["WcdmaActiveSetMultiCarrier"]));
            }
            set
            {
                this["WcdmaActiveSetMultiCarrier"] = value;
            }
        }

        /// <summary>
        /// This switch and the next one share the DrxInEnhancedCellFach prefix but have separate
        /// keys. State-machine logging and configuration logging are saved and restored
        /// independently.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.Browsable(true)]        
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("DrxInEnhancedCellFachStateMachineName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("DrxInEnhancedCellFachStateMachineDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        public LogState DrxInEnhancedCellFachStateMachine
        {
            get
            {
                // This getter and the others read through the same indexer, so reading many
                // switches in turn costs one indexer lookup each. Nothing is cached in this class.
                return ((LogState)(this["DrxInEnhancedCellFachStateMachine"]));
            }
            set
            {
                this["DrxInEnhancedCellFachStateMachine"] = value;
            }
        }

        /// <summary>
        /// The configuration switch reads and writes only the key
        /// "DrxInEnhancedCellFachConfiguration". It never touches the state-machine key above.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.Browsable(true)]        
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("DrxInEnhancedCellFachConfigurationName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("DrxInEnhancedCellFachConfigurationDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        public LogState DrxInEnhancedCellFachConfiguration
        {
            get
            {
                return ((LogState)(this["DrxInEnhancedCellFachConfiguration"]));
            }
            set
            {
                this["DrxInEnhancedCellFachConfiguration"] = value;
            }
        }
        
        /// <summary>
        /// This shows the resource key rule on its shortest name: the display text comes from
        /// "WcdmaTfciName" and the tooltip text from "WcdmaTfciDescription".
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.Browsable(true)]        
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("WcdmaTfciName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("WcdmaTfciDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        public LogState WcdmaTfci
        {
            get
            {
                return ((LogState)(this["WcdmaTfci"]));
            }
            set
            {
                this["WcdmaTfci"] = value;
            }
        }
        
        /// <summary>
        /// The key "WcdmaXoLogPacket" appears in both accessors, and the resource keys append Name
        /// and Description to the same stem.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("WcdmaXoLogPacketName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("WcdmaXoLogPacketDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        public LogState WcdmaXoLogPacket
        {
            get
            {
                return ((LogState)(this["WcdmaXoLogPacket"]));
            }
            set
            {
                this["WcdmaXoLogPacket"] = value;
            }
        }

        /// <summary>
        /// Version1 is part of this key, just as Version3 and Version7 are part of others here.
        /// Each version is its own stored setting.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.Browsable(true)]        
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("WcdmaSlotLevelIlpcDebugLogPacketVersion1Name", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("WcdmaSlotLevelIlpcDebugLogPacketVersion1Description", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        public LogState WcdmaSlotLevelIlpcDebugLogPacketVersion1
        {
            get
            {
                // If the stored object is null or has another type, the unboxing cast throws here,
                // just as in the other getters.
                return ((LogState)(this["WcdmaSlotLevelIlpcDebugLogPacketVersion1"]));
            }
            set
            {
                this["WcdmaSlotLevelIlpcDebugLogPacketVersion1"] = value;
            }
        }

        /// <summary>
        /// This switch is one more user-scoped LogState in LogsCategory. It has no link in this
        /// class to the DRX switches above, even though the names overlap.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.Browsable(true)]        
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("CpcDrxStateMachineLogPacketName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("CpcDrxStateMachineLogPacketDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        public LogState CpcDrxStateMachineLogPacket
        {
            get
            {
                return ((LogState)(this["CpcDrxStateMachineLogPacket"]));
            }
            set
            {
                this["CpcDrxStateMachineLogPacket"] = value;
            }
        }

        /// <summary>
        /// "EwcDebugInfoVersion7" is used as the indexer key and as the resource stem. Only a name
        /// change made in all four places keeps the text and the value attached to this property.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.Browsable(true)]        
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("EwcDebugInfoVersion7Name", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("EwcDebugInfoVersion7Description", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        public LogState EwcDebugInfoVersion7
        {
            get
            {
                return ((LogState)(this["EwcDebugInfoVersion7"]));
            }
            set
            {
                this["EwcDebugInfoVersion7"] = value;
            }
        }

        /// <summary>
        /// This long key must match the property name character for character in both the getter
        /// and the setter.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.Browsable(true)]        
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("HsScchDecodeStatusLogPacketWithDataVersion2Name", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("HsScchDecodeStatusLogPacketWithDataVersion2Description", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        public LogState HsScchDecodeStatusLogPacketWithDataVersion2
        {
            get
            {
                return ((LogState)(this["HsScchDecodeStatusLogPacketWithDataVersion2"]));
            }
            set
            {
                this["HsScchDecodeStatusLogPacketWithDataVersion2"] = value;
            }
        }

        /// <summary>
        /// This is the multicarrier counterpart of EulDlChannelConfigurationLogPacket. The keys
        /// differ, so this switch is set on its own and does not mirror the single-carrier one.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.Browsable(true)]        
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("MulticarrierEulDlChannelConfigurationLogPacketName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("MulticarrierEulDlChannelConfigurationLogPacketDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        public LogState MulticarrierEulDlChannelConfigurationLogPacket
        {
            get
            {
                // The getter returns the value stored under the multicarrier key only. It does not
                // fall back to the single-carrier key when this one is unset.
                return ((LogState)(this["MulticarrierEulDlChannelConfigurationLogPacket"]));
            }
            set
            {
                this["MulticarrierEulDlChannelConfigurationLogPacket"] = value;
            }
        }

        /// <summary>
        /// This is the multicarrier counterpart of EulUlChannelConfigurationLogPacket. It is stored
        /// separately under its own key.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.Browsable(true)]        
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("MulticarrierEulUlChannelConfigurationLogPacketName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("MulticarrierEulUlChannelConfigurationLogPacketDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        public LogState MulticarrierEulUlChannelConfigurationLogPacket
        {
            get
            {
                return ((LogState)(this["MulticarrierEulUlChannelConfigurationLogPacket"]));
            }
            set
            {
                this["MulticarrierEulUlChannelConfigurationLogPacket"] = value;
            }
        }
        
        /// <summary>
        /// Here the spelling is Edpch, while the single-carrier property above uses EDpch. The two
        /// strings are different keys.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("MulticarrierEulUlEdpchLogPacketName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("MulticarrierEulUlEdpchLogPacketDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        public LogState MulticarrierEulUlEdpchLogPacket
        {
            get
            {
                return ((LogState)(this["MulticarrierEulUlEdpchLogPacket"]));
            }
            set
            {
                // Assigning here changes only the multicarrier E-DPCH entry. The single-carrier
                // EulUlEDpchLogPacket keeps its own value.
                this["MulticarrierEulUlEdpchLogPacket"] = value;
            }
        }

        /// <summary>
        /// This is the multicarrier counterpart of EulETfcRestrictionLogPacket, with separate
        /// resource keys built from its own name.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.Browsable(true)]        
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("MulticarrierEulETfcRestrictionLogPacketName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("MulticarrierEulETfcRestrictionLogPacketDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        public LogState MulticarrierEulETfcRestrictionLogPacket
        {
            get
            {
                return ((LogState)(this["MulticarrierEulETfcRestrictionLogPacket"]));
            }
            set
            {
                this["MulticarrierEulETfcRestrictionLogPacket"] = value;
            }
        }
        
        /// <summary>
        /// This is the multicarrier counterpart of EulCombinedL1MacLogPacket. Its display and
        /// description keys take the Multicarrier prefix along with the property name.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("MulticarrierEulCombinedL1MacLogPacketName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("MulticarrierEulCombinedL1MacLogPacketDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        public LogState MulticarrierEulCombinedL1MacLogPacket
        {
            get
            {
                return ((LogState)(this["MulticarrierEulCombinedL1MacLogPacket"]));
            }
            set
            {
                // As with every setter here, the value is stored without a range check. Any
                // LogState value, defined member or not, is accepted.
                this["MulticarrierEulCombinedL1MacLogPacket"] = value;
            }
        }

        /// <summary>
        /// This is the last switch in the class. Its single-carrier counterpart above is named
        /// EulL1MacStatisticsLogPacket rather than a name ending in LinkStatistics.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.Browsable(true)]        
        [global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("MulticarrierEulLinkStatisticsLogPacketName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::NORRIRA.Configuration.LocalizedDescriptionAttribute("MulticarrierEulLinkStatisticsLogPacketDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        public LogState MulticarrierEulLinkStatisticsLogPacket
        {
            get
            {
                return ((LogState)(this["MulticarrierEulLinkStatisticsLogPacket"]));
            }
            set
            {
                // This setter writes the same key the getter reads. Writing one string and reading
                // another would make this switch appear never to change.
                this["MulticarrierEulLinkStatisticsLogPacket"] = value;
            }
        }

        /// <summary>
        /// This constructor sets no state of its own. Every switch starts from whatever the base
        /// class and the settings provider give for its key.
        /// </summary>
        public LogMaskSettingsMsm7200LogMask4()
        {
        }

        /// <summary>
        /// Passes instanceIdentity unchanged to the base. This class neither checks nor keeps it,
        /// so how a null or empty identity is handled is up to the base.
        /// </summary>
        public LogMaskSettingsMsm7200LogMask4(string instanceIdentity)
            : base(instanceIdentity)
        {
        }

        /// <summary>
        /// Returns an empty string instead of the default type name, so any caller that shows this
        /// object through ToString gets blank text.
        /// </summary>
        public override string ToString()
        {
            return string.Empty;
        }

        #region ISerializable Members

        /// <summary>
        /// The serialization runtime calls this constructor for this Serializable type. The class
        /// holds no fields of its own, so all state is restored by the base reading the same
        /// SerializationInfo.
        /// </summary>
        protected LogMaskSettingsMsm7200LogMask4(SerializationInfo info, StreamingContext context):
            base(info, context)
        {
        }

        /// <summary>
        /// SecurityCritical matches the security level of the ISerializable.GetObjectData member
        /// that this method overrides.
        /// </summary>
        [System.Security.SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // This only forwards to the base. Any field later added to this class must be written
            // here and read back in the protected constructor under the same names, or it will be
            // lost on a round trip.
            base.GetObjectData(info, context);
        }
        #endregion
    }
}
