/*
 * Declares a group of per-user switches, each typed as LogMaskSettingsBase.LogState and grouped
 * under the LogsCategory resource key, as part of the partial class LogMaskSettingsLogMask1. Every
 * property follows one pattern: the getter reads the inherited string indexer with a key equal to
 * the property's own name and unboxes the result to LogState, and the setter writes the enum back
 * through the same key. The class holds no fields of its own here, so all state lives behind that
 * indexer and is shared with any code that uses the same keys directly. No property depends on
 * another or needs a particular call order.
 */
namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using System;
    using System.Configuration;
    using System.ComponentModel;
    using NORRIRA.Domain.License;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.Qualcomm.Properties;

    // (The class attributes stand once, on LogMaskSettingsLogMask1.cs.)
    public abstract partial class LogMaskSettingsLogMask1 :
                                LogMaskSettingsLogMask1Generic
    {
        #region public properties

        #region Category: LogsCategory
        #region Display Name: MFloWideLocalDynamicParamsName

        #region Description: MFloWideLocalDynamicParamsDescription
        /// <summary>
        /// The three Localized attributes pass resource key names together with the Resources type,
        /// so display text is looked up rather than written inline, and each key must exist in
        /// those resources. UserScopedSetting marks the value, in the System.Configuration settings
        /// model, as per-user and writable at run time. Browsable(false) keeps a PropertyGrid from
        /// listing the property, while the other attributes remain readable through TypeDescriptor.
        /// </summary>
        [LocalizedCategoryAttribute("LogsCategory", typeof(Resources))]
        [LocalizedDisplayNameAttribute("MfloWideLocalDynamicParamsName", typeof(Resources))]
        [LocalizedDescriptionAttribute("MfloWideLocalDynamicParamsDescription", typeof(Resources))]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogMaskSettingsBase.LogState MfloWideLocalDynamicParams
        {
            // The cast is an unboxing conversion: if the indexer yields null it throws
            // NullReferenceException, and if it yields a boxed value of an unrelated type, such as
            // a string, it throws InvalidCastException.
            get { return (LogMaskSettingsBase.LogState)this["MfloWideLocalDynamicParams"]; }
            // The enum is boxed on assignment with no range check, so an undefined value such as
            // (LogMaskSettingsBase.LogState)99 is stored exactly as given; this key must stay
            // identical to the getter's key or reads and writes will reach different entries.
            set { this["MfloWideLocalDynamicParams"] = value; }
        }
        #endregion
        #endregion

        #region Display Name: MFloMlcPlpStatsPrersParamsName

        #region Description: MFloMlcPlpStatsPrersParamsDescription
        /// <summary>
        /// The resource keys and the indexer key all reuse the property name, so renaming the
        /// property means renaming the resource entries and both indexer strings together; a
        /// mismatch still compiles and shows up only at run time.
        /// </summary>
        [LocalizedCategoryAttribute("LogsCategory", typeof(Resources))]
        [LocalizedDisplayNameAttribute("MfloMlcPlpStatsPrersParamsName", typeof(Resources))]
        [LocalizedDescriptionAttribute("MfloMlcPlpStatsPrersParamsDescription", typeof(Resources))]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogMaskSettingsBase.LogState MfloMlcPlpStatsPrersParams
        {
            // Because LogState is a value type, the getter hands back a copy, and changing a local
            // variable taken from it leaves the stored setting unchanged until it is assigned back
            // through the setter.
            get { return (LogMaskSettingsBase.LogState)this["MfloMlcPlpStatsPrersParams"]; }
            set { this["MfloMlcPlpStatsPrersParams"] = value; }
        }
        #endregion
        #endregion

        #region Display Name: MFloMacInfoStaticParamsName

        #region Description: MFloMacInfoStaticParamsDescription
        /// <summary>
        /// Each property in this class carries the same six attributes, and only the three resource
        /// keys and the property name vary, so a new switch is added by copying one block and
        /// changing those four names plus the two indexer strings.
        /// </summary>
        [LocalizedCategoryAttribute("LogsCategory", typeof(Resources))]
        [LocalizedDisplayNameAttribute("MfloMacInfoStaticParamsName", typeof(Resources))]
        [LocalizedDescriptionAttribute("MfloMacInfoStaticParamsDescription", typeof(Resources))]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogMaskSettingsBase.LogState MfloMacInfoStaticParams
        {
            // Traced example: after MfloMacInfoStaticParams is set to some LogState value v, the
            // setter stores a boxed v under "MfloMacInfoStaticParams", and this getter unboxes
            // that same entry back to v.
            get { return (LogMaskSettingsBase.LogState)this["MfloMacInfoStaticParams"]; }
            set { this["MfloMacInfoStaticParams"] = value; }
        }
        #endregion
        #endregion

        #region Display Name: MFloFtapPacketrecordHeaderParamsName

        #region Description: MFloFtapPacketrecordHeaderParamsDescription
        /// <summary>
        /// The header and packet record switches are two separate keys, so setting one never
        /// touches the other, because each accessor pair reads and writes only its own string.
        /// </summary>
        [LocalizedCategoryAttribute("LogsCategory", typeof(Resources))]
        [LocalizedDisplayNameAttribute("MfloFtapPacketrecordHeaderParamsName", typeof(Resources))]
        [LocalizedDescriptionAttribute("MfloFtapPacketrecordHeaderParamsDescription", typeof(Resources))]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogMaskSettingsBase.LogState MfloFtapPacketrecordHeaderParams
        {
            get { return (LogMaskSettingsBase.LogState)this["MfloFtapPacketrecordHeaderParams"]; }
            set { this["MfloFtapPacketrecordHeaderParams"] = value; }
        }
        #endregion
        #endregion

        #region Display Name: MFloFtapPacketrecordParamsName

        #region Description: MFloFtapPacketrecordParamsDescription
        /// <summary>
        /// EnumDescriptionConverter is attached as the property's TypeConverter, so code that
        /// converts the value through TypeDescriptor goes through that converter when turning
        /// LogState into text or back; the text produced is decided there, not here.
        /// </summary>
        [LocalizedCategoryAttribute("LogsCategory", typeof(Resources))]
        [LocalizedDisplayNameAttribute("MfloFtapPacketrecordParamsName", typeof(Resources))]
        [LocalizedDescriptionAttribute("MfloFtapPacketrecordParamsDescription", typeof(Resources))]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogMaskSettingsBase.LogState MfloFtapPacketrecordParams
        {
            get { return (LogMaskSettingsBase.LogState)this["MfloFtapPacketrecordParams"]; }
            set { this["MfloFtapPacketrecordParams"] = value; }
        }
        #endregion
        #endregion

        #region Display Name: MFloFtapWoisParametersName

        #region Description: MFloFtapWoisParametersDescription
        /// <summary>
        /// The Wois, Lois and WidLid properties are independent settings of the same enum type, and
        /// nothing in this class enforces any relation between their values.
        /// </summary>
        [LocalizedCategoryAttribute("LogsCategory", typeof(Resources))]
        [LocalizedDisplayNameAttribute("MfloFtapWoisParametersName", typeof(Resources))]
        [LocalizedDescriptionAttribute("MfloFtapWoisParametersDescription", typeof(Resources))]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogMaskSettingsBase.LogState MfloFtapWoisParameters
        {
            get { return (LogMaskSettingsBase.LogState)this["MfloFtapWoisParameters"]; }
            set { this["MfloFtapWoisParameters"] = value; }
        }
        #endregion
        #endregion

        #region Display Name: MFloFtapLoisParametersName

        #region Description: MFloFtapLoisParametersDescription
        [LocalizedCategoryAttribute("LogsCategory", typeof(Resources))]
        [LocalizedDisplayNameAttribute("MfloFtapLoisParametersName", typeof(Resources))]
        [LocalizedDescriptionAttribute("MfloFtapLoisParametersDescription", typeof(Resources))]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogMaskSettingsBase.LogState MfloFtapLoisParameters
        {
            get { return (LogMaskSettingsBase.LogState)this["MfloFtapLoisParameters"]; }
            set { this["MfloFtapLoisParameters"] = value; }
        }
        #endregion
        #endregion

        #region Display Name: MFloFtapWidLidParametersName

        #region Description: MFloFtapWidLidParametersDescription
        [LocalizedCategoryAttribute("LogsCategory", typeof(Resources))]
        [LocalizedDisplayNameAttribute("MfloFtapWidLidParametersName", typeof(Resources))]
        [LocalizedDescriptionAttribute("MfloFtapWidLidParametersDescription", typeof(Resources))]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogMaskSettingsBase.LogState MfloFtapWidLidParameters
        {
            get { return (LogMaskSettingsBase.LogState)this["MfloFtapWidLidParameters"]; }
            set { this["MfloFtapWidLidParameters"] = value; }
        }
        #endregion
        #endregion

        #region Display Name: MFloOisPlpStatsDynamicParamsName

        #region Description: MFloOisPlpStatsDynamicParamsDescription
        /// <summary>
        /// The region header spells this entry with MFlo while the resource and indexer keys use
        /// Mflo; only the strings in the attributes and the indexer matter at run time, since the
        /// compiler ignores region text.
        /// </summary>
        [LocalizedCategoryAttribute("LogsCategory", typeof(Resources))]
        [LocalizedDisplayNameAttribute("MfloOisPlpStatsDynamicParamsName", typeof(Resources))]
        [LocalizedDescriptionAttribute("MfloOisPlpStatsDynamicParamsDescription", typeof(Resources))]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogMaskSettingsBase.LogState MfloOisPlpStatsDynamicParams
        {
            get { return (LogMaskSettingsBase.LogState)this["MfloOisPlpStatsDynamicParams"]; }
            set { this["MfloOisPlpStatsDynamicParams"] = value; }
        }
        #endregion
        #endregion

        #region Display Name: MfloOisInfoStaticParamsName

        #region Description: MfloOisInfoStaticParamsDescription
        /// <summary>
        /// Same read path as the other getters: the value under "MfloOisInfoStaticParams" must
        /// already hold a boxed LogState, or the unboxing cast fails.
        /// </summary>
        [LocalizedCategoryAttribute("LogsCategory", typeof(Resources))]
        [LocalizedDisplayNameAttribute("MfloOisInfoStaticParamsName", typeof(Resources))]
        [LocalizedDescriptionAttribute("MfloOisInfoStaticParamsDescription", typeof(Resources))]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogMaskSettingsBase.LogState MfloOisInfoStaticParams
        {
            get { return (LogMaskSettingsBase.LogState)this["MfloOisInfoStaticParams"]; }
            set { this["MfloOisInfoStaticParams"] = value; }
        }
        #endregion
        #endregion

        #region Display Name: MfloMlcPlpStatsPostParamsName

        #region Description: MfloMlcPlpStatsPostParamsDescription
        /// <summary>
        /// The Post and Prers switches are stored under different keys and can hold different
        /// states at the same time.
        /// </summary>
        [LocalizedCategoryAttribute("LogsCategory", typeof(Resources))]
        [LocalizedDisplayNameAttribute("MfloMlcPlpStatsPostParamsName", typeof(Resources))]
        [LocalizedDescriptionAttribute("MfloMlcPlpStatsPostParamsDescription", typeof(Resources))]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogMaskSettingsBase.LogState MfloMlcPlpStatsPostParams
        {
            get { return (LogMaskSettingsBase.LogState)this["MfloMlcPlpStatsPostParams"]; }
            set { this["MfloMlcPlpStatsPostParams"] = value; }
        }
        #endregion
        #endregion

        #region Display Name: MfloMlcLocationDynamicParamsName
        #region Description: MfloMlcLocationDynamicParamsDescription
        /// <summary>
        /// The attributes here match the other blocks exactly, so this switch appears in the same
        /// category and is hidden from a PropertyGrid in the same way.
        /// </summary>
        [LocalizedCategoryAttribute("LogsCategory", typeof(Resources))]
        [LocalizedDisplayNameAttribute("MfloMlcLocationDynamicParamsName", typeof(Resources))]
        [LocalizedDescriptionAttribute("MfloMlcLocationDynamicParamsDescription", typeof(Resources))]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogMaskSettingsBase.LogState MfloMlcLocationDynamicParams
        {
            get { return (LogMaskSettingsBase.LogState)this["MfloMlcLocationDynamicParams"]; }
            set { this["MfloMlcLocationDynamicParams"] = value; }
        }
        #endregion
        #endregion

        #region Display Name: MfloBoundStreamListParamsName
        #region Description: MfloBoundStreamListParamsDescription
        [LocalizedCategoryAttribute("LogsCategory", typeof(Resources))]
        [LocalizedDisplayNameAttribute("MfloBoundStreamListParamsName", typeof(Resources))]
        [LocalizedDescriptionAttribute("MfloBoundStreamListParamsDescription", typeof(Resources))]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogMaskSettingsBase.LogState MfloBoundStreamListParams
        {
            get { return (LogMaskSettingsBase.LogState)this["MfloBoundStreamListParams"]; }
            set { this["MfloBoundStreamListParams"] = value; }
        }
        #endregion
        #endregion

        #region Display Name: MloStrmInfoStaticParamsName
        #region Description: MloStrmInfoStaticParamsDescription
        /// <summary>
        /// The name starts with Mlo rather than Mflo, and every key for it uses that same spelling,
        /// so lookups stay consistent; direct indexer access must use "MloStrmInfoStaticParams" to
        /// reach this value.
        /// </summary>
        [LocalizedCategoryAttribute("LogsCategory", typeof(Resources))]
        [LocalizedDisplayNameAttribute("MloStrmInfoStaticParamsName", typeof(Resources))]
        [LocalizedDescriptionAttribute("MloStrmInfoStaticParamsDescription", typeof(Resources))]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogMaskSettingsBase.LogState MloStrmInfoStaticParams
        {
            get { return (LogMaskSettingsBase.LogState)this["MloStrmInfoStaticParams"]; }
            set { this["MloStrmInfoStaticParams"] = value; }
        }
        #endregion
        #endregion

        #region Display Name: MfloStreamPlpStatsName
        #region Description: MfloStreamPlpStatsDescription
        /// <summary>
        /// This property drops the Params suffix, and its resource and indexer keys match its name
        /// exactly, so the usual naming rule still holds.
        /// </summary>
        [LocalizedCategoryAttribute("LogsCategory", typeof(Resources))]
        [LocalizedDisplayNameAttribute("MfloStreamPlpStatsName", typeof(Resources))]
        [LocalizedDescriptionAttribute("MfloStreamPlpStatsDescription", typeof(Resources))]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogMaskSettingsBase.LogState MfloStreamPlpStats
        {
            get { return (LogMaskSettingsBase.LogState)this["MfloStreamPlpStats"]; }
            set { this["MfloStreamPlpStats"] = value; }
        }
        #endregion
        #endregion

        #region Display Name: CmPhoneEventName
        #region Description: CmPhoneEventDescription
        /// <summary>
        /// CmPhoneEvent and the two Gps entries share the LogsCategory grouping with the Mflo
        /// entries; the category only groups them for display and does not change how the value is
        /// stored.
        /// </summary>
        [LocalizedCategoryAttribute("LogsCategory", typeof(Resources))]
        [LocalizedDisplayNameAttribute("CmPhoneEventName", typeof(Resources))]
        [LocalizedDescriptionAttribute("CmPhoneEventDescription", typeof(Resources))]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogMaskSettingsBase.LogState CmPhoneEvent
        {
            get { return (LogMaskSettingsBase.LogState)this["CmPhoneEvent"]; }
            set { this["CmPhoneEvent"] = value; }
        }
        #endregion
        #endregion

        #region Display Name: GpsDecodedEphemerisName
        #region Description: GpsDecodedEphemerisDescription
        /// <summary>
        /// Ephemeris and Almanac are kept under separate keys, so changing one has no effect on the
        /// other.
        /// </summary>
        [LocalizedCategoryAttribute("LogsCategory", typeof(Resources))]
        [LocalizedDisplayNameAttribute("GpsDecodedEphemerisName", typeof(Resources))]
        [LocalizedDescriptionAttribute("GpsDecodedEphemerisDescription", typeof(Resources))]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogMaskSettingsBase.LogState GpsDecodedEphemeris
        {
            get { return (LogMaskSettingsBase.LogState)this["GpsDecodedEphemeris"]; }
            set { this["GpsDecodedEphemeris"] = value; }
        }
        #endregion
        #endregion

        #region Display Name: GpsDecodedAlmanacName
        #region Description: GpsDecodedAlmanacDescription
        [LocalizedCategoryAttribute("LogsCategory", typeof(Resources))]
        [LocalizedDisplayNameAttribute("GpsDecodedAlmanacName", typeof(Resources))]
        [LocalizedDescriptionAttribute("GpsDecodedAlmanacDescription", typeof(Resources))]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        public LogMaskSettingsBase.LogState GpsDecodedAlmanac
        {
            // Assignment boxes the enum under "GpsDecodedAlmanac", and the next read through the
            // getter unboxes that same entry.
            get { return (LogMaskSettingsBase.LogState)this["GpsDecodedAlmanac"]; }
            set { this["GpsDecodedAlmanac"] = value; }
        }
        #endregion
        #endregion

        #endregion

        #endregion
    }
}
