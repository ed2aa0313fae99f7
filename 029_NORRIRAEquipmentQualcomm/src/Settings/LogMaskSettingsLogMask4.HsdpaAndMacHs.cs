/*
 * Exposes seventeen user-scoped log mask entries, each a LogState value, on the version 4 log mask
 * settings. Every property passes straight through to the inherited string indexer. Its getter
 * reads the entry whose key is the property's own name and casts the result to LogState, and its
 * setter writes back under that same key. This part of the class keeps no state of its own, so
 * reads and writes need no particular order. The attributes mark each entry as user-scoped and
 * give designers a type converter, a browsable flag and resource keys for category, display name
 * and description.
 */
namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using System.ComponentModel;
    using System.Configuration;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Configuration;
    using NORRIRA.Domain.License;


    /// <summary>Settings for version 4 of Log Mask.</summary>
    public abstract partial class LogMaskSettingsLogMask4 : LogMaskSettingsBase
    {

        /// <summary>Gets or sets the display policy for HsDschHarqStatisticsLogPacket information</summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("HsDschHarqStatisticsLogPacketName", typeof(Properties.Resources))]
        [LocalizedDescription("HsDschHarqStatisticsLogPacketDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState HsDschHarqStatisticsLogPacket
        {
            get
            {
                // The cast unboxes whatever the indexer returns. A null entry throws
                // NullReferenceException, and a value boxed as any type other than LogState or its
                // underlying integer type throws InvalidCastException, so the store must hold a
                // LogState under this key.
                return (LogState)this["HsDschHarqStatisticsLogPacket"];
            }
            set
            {
                // This key must stay identical to the getter's key. If only one of the two strings
                // were renamed, writes would go to an entry that reads never look at.
                this["HsDschHarqStatisticsLogPacket"] = value;
            }
        }

        /// <summary>Gets or sets the display policy for UlHsDpcchInformationLogPacket information</summary>
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("UlHsDpcchInformationLogPacketName", typeof(Properties.Resources))]
        [LocalizedDescription("UlHsDpcchInformationLogPacketDescription", typeof(Properties.Resources))]
        public LogState UlHsDpcchInformationLogPacket
        {
            get
            {
                // The literal repeats the property name, as in every accessor here. Renaming the
                // property therefore means changing both accessor strings and the Name and
                // Description resource keys in the attributes.
                return (LogState)this["UlHsDpcchInformationLogPacket"];
            }
            set
            {
                // Assigning through the indexer boxes the enum value. This entry is separate from
                // the debug entry below and from UlHsDpcchInformationLogPacketV2, so setting it
                // leaves those two unchanged.
                this["UlHsDpcchInformationLogPacket"] = value;
            }
        }

        /// <summary>Gets or sets the display policy for UlHsDpcchDebugLogPacket information</summary>
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("UlHsDpcchDebugLogPacketName", typeof(Properties.Resources))]
        [LocalizedDescription("UlHsDpcchDebugLogPacketDescription", typeof(Properties.Resources))]
        public LogState UlHsDpcchDebugLogPacket
        {
            get
            {
                // The debug entry has its own key and is read on its own. For example, setting the
                // information entry above to a new state leaves this getter returning whatever was
                // last stored here.
                return (LogState)this["UlHsDpcchDebugLogPacket"];
            }
            set
            {
                // Only the UlHsDpcchDebugLogPacket entry changes. No other property in this part
                // reads or writes that key.
                this["UlHsDpcchDebugLogPacket"] = value;
            }
        }

        /// <summary>Gets or sets the display policy for WcdmaTbSetStatusCrcPacketVersion2 information</summary>
        [Browsable(false)]
        [UserScopedSetting]
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("WcdmaTbSetStatusCrcPacketVersion2Name", typeof(Properties.Resources))]
        [LocalizedDescription("WcdmaTbSetStatusCrcPacketVersion2Description", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState WcdmaTbSetStatusCrcPacketVersion2
        {
            get
            {
                // Browsable(false) stops a property grid from listing this entry, but the entry is
                // still user-scoped, and this getter reads the stored value like any other.
                return (LogState)this["WcdmaTbSetStatusCrcPacketVersion2"];
            }
            set
            {
                // A property grid does not offer this entry, so code that needs to change it
                // assigns through this setter.
                this["WcdmaTbSetStatusCrcPacketVersion2"] = value;
            }
        }

        /// <summary>Gets or sets the display policy for HsDecodeStatusLogPacketVersion2 information</summary>
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("HsDecodeStatusLogPacketVersion2Name", typeof(Properties.Resources))]
        [LocalizedDescription("HsDecodeStatusLogPacketVersion2Description", typeof(Properties.Resources))]
        public LogState HsDecodeStatusLogPacketVersion2
        {
            get
            {
                // This key carries a Version2 suffix and is distinct from
                // HsDecodeStatusLogPacketWithDataVersion3 further down, so the two versions can
                // hold different states at the same time.
                return (LogState)this["HsDecodeStatusLogPacketVersion2"];
            }
            set
            {
                // Writing here has no effect on the WithDataVersion3 entry.
                this["HsDecodeStatusLogPacketVersion2"] = value;
            }
        }

        /// <summary>Gets or sets the display policy for MacHsConfigurationLogPacket information</summary>
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("MacHsConfigurationLogPacketName", typeof(Properties.Resources))]
        [LocalizedDescription("MacHsConfigurationLogPacketDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState MacHsConfigurationLogPacket
        {
            get
            {
                // This entry is independent of MacHsConfigurationLogPacketVersion2. Each reads its
                // own key, so the two can report different LogState values.
                return (LogState)this["MacHsConfigurationLogPacket"];
            }
            set
            {
                // The value is stored only under the unversioned key.
                this["MacHsConfigurationLogPacket"] = value;
            }
        }

        /// <summary>Gets or sets the display policy for MacHsHeadersLogPacket information</summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("MacHsHeadersLogPacketName", typeof(Properties.Resources))]
        [LocalizedDescription("MacHsHeadersLogPacketDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState MacHsHeadersLogPacket
        {
            get
            {
                // The headers entry follows the same read-and-cast path as the others, so the null
                // and type rules noted for the first getter apply here too.
                return (LogState)this["MacHsHeadersLogPacket"];
            }
            set
            {
                // The value is stored under the MacHsHeadersLogPacket key only.
                this["MacHsHeadersLogPacket"] = value;
            }
        }

        /// <summary>Gets or sets the display policy for MacHsStatusLogPacket information</summary>
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [Browsable(true)]
        [UserScopedSetting]
        [LocalizedDisplayName("MacHsStatusLogPacketName", typeof(Properties.Resources))]
        [LocalizedDescription("MacHsStatusLogPacketDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState MacHsStatusLogPacket
        {
            get
            {
                // The getter casts the stored MAC-hs status entry back to LogState.
                return (LogState)this["MacHsStatusLogPacket"];
            }
            set
            {
                // The status entry is replaced, and the headers and reset entries are left
                // untouched.
                this["MacHsStatusLogPacket"] = value;
            }
        }

        /// <summary>Gets or sets the display policy for MacHsResetLogPacket information</summary>
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("MacHsResetLogPacketName", typeof(Properties.Resources))]
        [Browsable(false)]
        [UserScopedSetting]
        [LocalizedDescription("MacHsResetLogPacketDescription", typeof(Properties.Resources))]
        public LogState MacHsResetLogPacket
        {
            get
            {
                // Like WcdmaTbSetStatusCrcPacketVersion2, this entry is marked Browsable(false).
                // It stays out of a property grid while its stored value remains readable here.
                return (LogState)this["MacHsResetLogPacket"];
            }
            set
            {
                // Code is the route for changing this hidden entry, since a property grid will not
                // show it.
                this["MacHsResetLogPacket"] = value;
            }
        }

        /// <summary>Gets or sets the display policy for WcdmaListSearchVer6 information</summary>
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [UserScopedSetting]
        [LocalizedDisplayName("WcdmaListSearchVer6Name", typeof(Properties.Resources))]
        [LocalizedDescription("WcdmaListSearchVer6Description", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState WcdmaListSearchVer6
        {
            get
            {
                // This key ends in Ver6, where most keys here use VersionN or V2. The string must
                // match the stored name exactly, suffix included.
                return (LogState)this["WcdmaListSearchVer6"];
            }
            set
            {
                // The key keeps the same Ver6 spelling as the getter.
                this["WcdmaListSearchVer6"] = value;
            }
        }

        /// <summary>Gets or sets the display policy for MacHsConfigurationLogPacketVersion2 information</summary>
        [LocalizedDisplayName("MacHsConfigurationLogPacketVersion2Name", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDescription("MacHsConfigurationLogPacketVersion2Description", typeof(Properties.Resources))]
        public LogState MacHsConfigurationLogPacketVersion2
        {
            get
            {
                // The Version2 entry shares nothing with MacHsConfigurationLogPacket above,
                // because each one reads only its own key.
                return (LogState)this["MacHsConfigurationLogPacketVersion2"];
            }
            set
            {
                // Setting this leaves the unversioned configuration entry as it was.
                this["MacHsConfigurationLogPacketVersion2"] = value;
            }
        }

        /// <summary>Gets or sets the display policy for HsDschHarqStatisticsLogPacketVersion2 information</summary>
        [LocalizedDisplayName("HsDschHarqStatisticsLogPacketVersion2Name", typeof(Properties.Resources))]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [UserScopedSetting]
        [LocalizedDescription("HsDschHarqStatisticsLogPacketVersion2Description", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState HsDschHarqStatisticsLogPacketVersion2
        {
            get
            {
                // This entry is separate from HsDschHarqStatisticsLogPacket at the top of the
                // class. Reading one never reflects a write to the other.
                return (LogState)this["HsDschHarqStatisticsLogPacketVersion2"];
            }
            set
            {
                // The value is written under the Version2 key only.
                this["HsDschHarqStatisticsLogPacketVersion2"] = value;
            }
        }

        /// <summary>Gets or sets the display policy for HsDecodeStatusLogPacketWithDataVersion3 information</summary>
        [LocalizedDisplayName("HsDecodeStatusLogPacketWithDataVersion3Name", typeof(Properties.Resources))]
        [LocalizedDescription("HsDecodeStatusLogPacketWithDataVersion3Description", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        public LogState HsDecodeStatusLogPacketWithDataVersion3
        {
            get
            {
                // The WithDataVersion3 entry has its own key and does not read or write the
                // Version2 decode status entry.
                return (LogState)this["HsDecodeStatusLogPacketWithDataVersion3"];
            }
            set
            {
                // Only the WithDataVersion3 key is written, so the decode status entries stay
                // independent.
                this["HsDecodeStatusLogPacketWithDataVersion3"] = value;
            }
        }

        /// <summary>Gets or sets the display policy for HsdpaConfigurationLogPacketVersion2 information</summary>
        [LocalizedDisplayName("HsdpaConfigurationLogPacketVersion2Name", typeof(Properties.Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDescription("HsdpaConfigurationLogPacketVersion2Description", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState HsdpaConfigurationLogPacketVersion2
        {
            get
            {
                // The getter reads the Version2 configuration entry and casts it to LogState,
                // following the same rules as every other accessor here.
                return (LogState)this["HsdpaConfigurationLogPacketVersion2"];
            }
            set
            {
                // The value is stored under the HsdpaConfigurationLogPacketVersion2 key.
                this["HsdpaConfigurationLogPacketVersion2"] = value;
            }
        }

        /// <summary>Gets or sets the display policy for MacRenbebexReassemblyLogPacket information</summary>
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("MacRenbebexReassemblyLogPacketName", typeof(Properties.Resources))]
        [LocalizedDescription("MacRenbebexReassemblyLogPacketDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState MacRenbebexReassemblyLogPacket
        {
            get
            {
                // The key is spelled exactly as the property, MacRenbebexReassemblyLogPacket, and
                // the attribute resource keys use the same stem. Any change to that spelling must
                // be made in all four places.
                return (LogState)this["MacRenbebexReassemblyLogPacket"];
            }
            set
            {
                // Writes use the same MacRenbebex spelling as the getter.
                this["MacRenbebexReassemblyLogPacket"] = value;
            }
        }

        /// <summary>Gets or sets the display policy for WcdmaTemporalAnalysisVersion2 information</summary>
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("WcdmaTemporalAnalysisVersion2Name", typeof(Properties.Resources))]
        [LocalizedDescription("WcdmaTemporalAnalysisVersion2Description", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState WcdmaTemporalAnalysisVersion2
        {
            get
            {
                // The getter reads the WcdmaTemporalAnalysisVersion2 entry and casts it to
                // LogState.
                return (LogState)this["WcdmaTemporalAnalysisVersion2"];
            }
            set
            {
                // The value is stored under the Version2 key only.
                this["WcdmaTemporalAnalysisVersion2"] = value;
            }
        }

        /// <summary>Gets or sets the display policy for UlHsDpcchInformationLogPacketV2 information</summary>
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("UlHsDpcchInformationLogPacketV2Name", typeof(Properties.Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDescription("UlHsDpcchInformationLogPacketV2Description", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState UlHsDpcchInformationLogPacketV2
        {
            get
            {
                // This key uses the short V2 suffix, unlike the Version2 suffix on most keys here.
                // It is separate from UlHsDpcchInformationLogPacket, so enabling one does not
                // enable the other.
                return (LogState)this["UlHsDpcchInformationLogPacketV2"];
            }
            set
            {
                // The value is written under the V2 key, and the unsuffixed information entry is
                // unaffected.
                this["UlHsDpcchInformationLogPacketV2"] = value;
            }
        }
    }
}
