/*
 * Exposes a set of WCDMA log mask entries as typed LogState properties on an abstract settings
 * class that is tagged with the WCDMA radio technology license, given a license provider and
 * persisted through PersistentSettingsProvider. Each property is a thin wrapper: the getter reads
 * the inherited string indexer under a key spelled like the property name and unboxes the result
 * to LogState, and the setter stores the value back under the same key. The attributes make every
 * entry user scoped and visible in a property grid under the localized logs category, with its
 * display name and description looked up in Resources. This part of the class declares no fields,
 * so every value lives in the inherited settings store.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using NORRIRA.Domain.License;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Qualcomm.Properties;
using IdentityRepository = NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using Resources = NORRIRA.Equipment.Qualcomm.Properties.Resources;
    [Serializable]
    [RadioTechnologyLicense(IdentityRepository.RadioTechnology.Wcdma)]
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [SettingsProvider(typeof(PersistentSettingsProvider))]

    public abstract partial class LogMaskSettingsLogMask4 : LogMaskSettingsBase
    {
        #region Settings

        /// <summary>
        /// The display name and description attributes name resource keys built from the property
        /// name plus Name or Description, and they resolve against the Resources alias declared
        /// inside the namespace.
        /// </summary>
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedDisplayName("ObsoleteWcdmaStep1SearchName", typeof(Resources))]
        [LocalizedDescription("ObsoleteWcdmaStep1SearchDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogState ObsoleteWcdmaStep1Search
        {
            // The indexer key is a hand-written string, not derived from the property, so renaming
            // the property leaves the stored key unchanged unless this string and the setter's
            // string are edited too.
            get { return (LogState)this["ObsoleteWcdmaStep1Search"]; }
            // The value is boxed into the store, and this setter does no range check of its own.
            // An undefined number cast to LogState is passed through as it is.
            set { this["ObsoleteWcdmaStep1Search"] = value; }
        }
     
        /// <summary>
        /// Attribute order has no effect. This entry carries the same set as the first one, even
        /// though Browsable(true) is listed last here.
        /// </summary>
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("ObsoleteWcdmaStep2SearchName", typeof(Resources))]
        [LocalizedDescription("ObsoleteWcdmaStep2SearchDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [Browsable(true)]
        public LogState ObsoleteWcdmaStep2Search
        {
            // The unboxing cast needs a boxed LogState. A null stored value makes the getter throw
            // rather than return a default, and so does a value of an unrelated type.
            get { return (LogState)this["ObsoleteWcdmaStep2Search"]; }
            set { this["ObsoleteWcdmaStep2Search"] = value; }
        }

      
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("ObsoleteWcdmaStep3SearchName", typeof(Resources))]
        [LocalizedDescription("ObsoleteWcdmaStep3SearchDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [Browsable(true)]
        public LogState ObsoleteWcdmaStep3Search
        {
            // The getter reads through base[...], which calls the inherited indexer directly and
            // skips any override of the indexer in this class or its subclasses. The setter below
            // goes through this[...] and therefore uses virtual dispatch.
            get { return (LogState)base["ObsoleteWcdmaStep3Search"]; }
            // The key string here must stay identical to the one read in the getter above.
            // Otherwise a written value would not be the one read back.
            set { this["ObsoleteWcdmaStep3Search"] = value; }
        }

        
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("WcdmaListSearch3Name", typeof(Resources))]
        [LocalizedDescription("WcdmaListSearch3Description", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [Browsable(true)]
        public LogState WcdmaListSearch3
        {
            // Each property reads and writes only its own key. Setting this entry leaves
            // WcdmaListSearch4103, WcdmaListSearch4148 and WcdmaListSearchVer2 unchanged.
            get { return (LogState)this["WcdmaListSearch3"]; }
            set { this["WcdmaListSearch3"] = value; }
        }

        /// <summary>
        /// The numeric suffix is part of the property name, the indexer key and both resource keys
        /// as they stand. All four spellings have to agree.
        /// </summary>
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("WcdmaListSearch4103Name", typeof(Resources))]
        [LocalizedDescription("WcdmaListSearch4103Description", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [Browsable(true)]
        public LogState WcdmaListSearch4103
        {
            get { return (LogState)this["WcdmaListSearch4103"]; }
            set { this["WcdmaListSearch4103"] = value; }
        }
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("WcdmaListSearch4148Name", typeof(Resources))]
        [LocalizedDescription("WcdmaListSearch4148Description", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [Browsable(true)]
        public LogState WcdmaListSearch4148
        {
            get { return (LogState)this["WcdmaListSearch4148"]; }
            set { this["WcdmaListSearch4148"] = value; }
        }

        /// <summary>
        /// Obsolete appears only in the name. No ObsoleteAttribute is applied, so callers get no
        /// compiler warning, and the entry stays browsable and persisted like the others.
        /// </summary>
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("WcdmaAgcObsoleteName", typeof(Resources))]
        [LocalizedDescription("WcdmaAgcObsoleteDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [Browsable(true)]
        public LogState WcdmaAgcObsolete
        {
            get { return (LogState)this["WcdmaAgcObsolete"]; }
            set { this["WcdmaAgcObsolete"] = value; }
        }

        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("WcdmaRachParametersObsoleteName", typeof(Resources))]
        [LocalizedDescription("WcdmaRachParametersObsoleteDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [Browsable(true)]
        public LogState WcdmaRachParametersObsolete
        {
            get { return (LogState)this["WcdmaRachParametersObsolete"]; }
            set { this["WcdmaRachParametersObsolete"] = value; }
        }

        /// <summary>
        /// The blank line between the attributes and the property is only layout. The attributes
        /// still apply to WcdmaDrxModeObsolete.
        /// </summary>
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedDisplayName("WcdmaDrxModeObsoleteName", typeof(Resources))]
        [LocalizedDescription("WcdmaDrxModeObsoleteDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]

        public LogState WcdmaDrxModeObsolete
        {
            get { return (LogState)this["WcdmaDrxModeObsolete"]; }
            set { this["WcdmaDrxModeObsolete"] = value; }
        }

        /// <summary>
        /// Uplink and downlink are covered by this one entry and one key, so both directions always
        /// share a single LogState value.
        /// </summary>
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("WcdmaUplinkAndDownlinkPowerControlName", typeof(Resources))]
        [LocalizedDescription("WcdmaUplinkAndDownlinkPowerControlDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [Browsable(true)]
        public LogState WcdmaUplinkAndDownlinkPowerControl
        {
            get { return (LogState)this["WcdmaUplinkAndDownlinkPowerControl"]; }
            set { this["WcdmaUplinkAndDownlinkPowerControl"] = value; }
        }

        /// <summary>
        /// This key is separate from WcdmaRlcUlAmStatisticsV1 below. Changing one entry does not
        /// change the other.
        /// </summary>
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedDisplayName("WcdmaRlcUlAmStatisticsObsoleteName", typeof(Resources))]
        [LocalizedDescription("WcdmaRlcUlAmStatisticsObsoleteDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]

        public LogState WcdmaRlcUlAmStatisticsObsolete
        {
            get { return (LogState)this["WcdmaRlcUlAmStatisticsObsolete"]; }
            set { this["WcdmaRlcUlAmStatisticsObsolete"] = value; }
        }
        /// <summary>
        /// The V1 suffix belongs to the key as written. The setting has its own stored value beside
        /// the obsolete uplink statistics entry above.
        /// </summary>
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("WcdmaRlcUlAmStatisticsV1Name", typeof(Resources))]
        [LocalizedDescription("WcdmaRlcUlAmStatisticsV1Description", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [Browsable(true)]
        public LogState WcdmaRlcUlAmStatisticsV1
        {
            get { return (LogState)this["WcdmaRlcUlAmStatisticsV1"]; }
            set { this["WcdmaRlcUlAmStatisticsV1"] = value; }
        }

        /// <summary>
        /// The 4142 and 4143 downlink statistics entries are stored under different keys, and each
        /// keeps its own LogState.
        /// </summary>
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedDisplayName("WcdmaRlcDlAmStatistics4142Name", typeof(Resources))]
        [LocalizedDescription("WcdmaRlcDlAmStatistics4142Description", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogState WcdmaRlcDlAmStatistics4142
        {
            get { return (LogState)this["WcdmaRlcDlAmStatistics4142"]; }
            set { this["WcdmaRlcDlAmStatistics4142"] = value; }
        }
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedDisplayName("WcdmaRlcDlAmStatistics4143Name", typeof(Resources))]
        [LocalizedDescription("WcdmaRlcDlAmStatistics4143Description", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogState WcdmaRlcDlAmStatistics4143
        {
            get { return (LogState)this["WcdmaRlcDlAmStatistics4143"]; }
            set { this["WcdmaRlcDlAmStatistics4143"] = value; }
        }

        /// <summary>
        /// WcdmaStep1Search and ObsoleteWcdmaStep1Search use different keys. Setting this one
        /// leaves the obsolete entry unchanged, and the same holds for steps 2 and 3.
        /// </summary>
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedDisplayName("WcdmaStep1SearchName", typeof(Resources))]
        [LocalizedDescription("WcdmaStep1SearchDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogState WcdmaStep1Search
        {
            get { return (LogState)this["WcdmaStep1Search"]; }
            set { this["WcdmaStep1Search"] = value; }
        }

        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedDisplayName("WcdmaStep2SearchName", typeof(Resources))]
        [LocalizedDescription("WcdmaStep2SearchDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogState WcdmaStep2Search
        {
            get { return (LogState)this["WcdmaStep2Search"]; }
            set { this["WcdmaStep2Search"] = value; }
        }

        /// <summary>
        /// Steps 1, 2 and 3 each have their own entry, so a caller that wants all three in the same
        /// state must set each property.
        /// </summary>
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedDisplayName("WcdmaStep3SearchName", typeof(Resources))]
        [LocalizedDescription("WcdmaStep3SearchDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogState WcdmaStep3Search
        {
            get { return (LogState)this["WcdmaStep3Search"]; }
            set { this["WcdmaStep3Search"] = value; }
        }

        /// <summary>
        /// The Ver2 entry is a separate key from the numbered list search entries above, and none
        /// of them are linked by this code.
        /// </summary>
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedDisplayName("WcdmaListSearchVer2Name", typeof(Resources))]
        [LocalizedDescription("WcdmaListSearchVer2Description", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogState WcdmaListSearchVer2
        {
            get { return (LogState)this["WcdmaListSearchVer2"]; }
            set { this["WcdmaListSearchVer2"] = value; }
        }

        /// <summary>
        /// The long property name is repeated in four places: the key strings in the getter and
        /// setter and the two resource keys. A spelling change must reach all of them.
        /// </summary>
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedDisplayName("WcdmaFingerInfoForTaFingerPilotChannelParametersName", typeof(Resources))]
        [LocalizedDescription("WcdmaFingerInfoForTaFingerPilotChannelParametersDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogState WcdmaFingerInfoForTaFingerPilotChannelParameters
        {
            // The getter follows the same unboxing rule as every other entry. A missing or null
            // stored value throws here instead of yielding a default LogState.
            get { return (LogState)this["WcdmaFingerInfoForTaFingerPilotChannelParameters"]; }
            set { this["WcdmaFingerInfoForTaFingerPilotChannelParameters"] = value; }
        }
        #endregion
    }
}
