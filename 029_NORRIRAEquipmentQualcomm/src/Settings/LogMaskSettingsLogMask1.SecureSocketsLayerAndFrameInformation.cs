/*
 * Declares one part of the abstract partial settings class LogMaskSettingsLogMask1, adding sixteen
 * user-scoped properties that each hold a LogMaskSettingsBase.LogState value. Every property is a
 * thin wrapper over the inherited string-keyed indexer. The getter reads the entry whose key
 * equals the property name and casts it to LogState, and the setter stores the value back under
 * that same key. The attributes only add metadata: user scope, whether property browsers list the
 * entry, a text converter, and resource keys for a localized category, description and display
 * name. Five properties are hidden, ten are listed, and one more hidden property sits in its own
 * region; this part keeps no fields of its own.
 */
namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using System.ComponentModel;
    using System.Configuration;
    using System.Drawing.Design;
    using NORRIRA.Configuration;
    using NORRIRA.Domain.License;
    using NORRIRA.Equipment.Qualcomm.Properties;
    using NORRIRA.IdentityRepository;

    public abstract partial class LogMaskSettingsLogMask1 : LogMaskSettingsLogMask1Generic
    {
		#region Non Browsable

		/// <summary>
		/// The pattern below is shared by every property in this part. UserScopedSetting marks the
		/// value as per-user, Browsable decides whether a property browser lists it, and the
		/// TypeConverter handles conversion of the value to and from text. The three localized
		/// attributes name entries in the Resources class. The description and display name keys
		/// are the property name followed by Description or Name, and every property uses the same
		/// LogsCategory key, so all of them group under one category.
		/// </summary>
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.TypeConverter(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
		[global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[global::NORRIRA.Configuration.LocalizedDescriptionAttribute("SecuritySecureSocketsLayerHandshakeProtocolClientRsaKeyExchangeDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("SecuritySecureSocketsLayerHandshakeProtocolClientRsaKeyExchangeName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		public global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState SecuritySecureSocketsLayerHandshakeProtocolClientRsaKeyExchange
		{
			// Reads through the inherited indexer with a key that repeats the property name as a
			// literal. The key and the property name must stay identical: the attributes describe
			// the property, but the stored value is found only by the string, so a mismatch would
			// read and write a different entry than the one described.
			get
			{
				// The indexer yields an object, so the value is cast. If the entry holds anything
				// other than a LogState, the cast throws instead of falling back to a default.
				return ((global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["SecuritySecureSocketsLayerHandshakeProtocolClientRsaKeyExchange"]));
			}
			set
			{
				// Stores under the same key the getter reads, so the next get returns this value.
				// The setter performs no range or validity check of its own.
				this["SecuritySecureSocketsLayerHandshakeProtocolClientRsaKeyExchange"] = value;
			}
		}

		/// <summary>
		/// Hidden from property browsers like the previous entry. Its resource keys follow the same
		/// name-plus-suffix rule, so a new property needs matching Description and Name entries in
		/// Resources for its localized text to resolve.
		/// </summary>
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.TypeConverter(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
		[global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[global::NORRIRA.Configuration.LocalizedDescriptionAttribute("SecuritySecureSocketsLayerHandshakeProtocolClientFinishedDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("SecuritySecureSocketsLayerHandshakeProtocolClientFinishedName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		public global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState SecuritySecureSocketsLayerHandshakeProtocolClientFinished
		{
			get {
				// Same read-and-cast path as the first property, but keyed by
				// SecuritySecureSocketsLayerHandshakeProtocolClientFinished. Each property has its
				// own key, so changing one never touches another.
				return ((global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["SecuritySecureSocketsLayerHandshakeProtocolClientFinished"]));
			}
			set {
				this["SecuritySecureSocketsLayerHandshakeProtocolClientFinished"] = value;
			}
		}

		/// <summary>
		/// Shares its naming with the client-side entry above but uses its own indexer key, so the
		/// two are stored and switched independently.
		/// </summary>
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.TypeConverter(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
		[global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[global::NORRIRA.Configuration.LocalizedDescriptionAttribute("SecuritySecureSocketsLayerHandshakeProtocolServerFinishedDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("SecuritySecureSocketsLayerHandshakeProtocolServerFinishedName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		public global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState SecuritySecureSocketsLayerHandshakeProtocolServerFinished
		{
			get {
				return ((global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["SecuritySecureSocketsLayerHandshakeProtocolServerFinished"]));
			}
			set {
				this["SecuritySecureSocketsLayerHandshakeProtocolServerFinished"] = value;
			}
		}

		/// <summary>
		/// The key, the property and both resource keys all spell Cipherspec in this exact casing.
		/// Renaming any one of them without the others breaks either the value lookup or the
		/// localized text.
		/// </summary>
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.TypeConverter(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
		[global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[global::NORRIRA.Configuration.LocalizedDescriptionAttribute("SecuritySecureSocketsLayerCipherspecProtocolChangeDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("SecuritySecureSocketsLayerCipherspecProtocolChangeName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		public global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState SecuritySecureSocketsLayerCipherspecProtocolChange
		{
			get {
				return ((global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["SecuritySecureSocketsLayerCipherspecProtocolChange"]));
			}
			set {
				this["SecuritySecureSocketsLayerCipherspecProtocolChange"] = value;
			}
		}

		/// <summary>
		/// Last of the five hidden entries. Browsable(false) only affects what property browsers
		/// list, so code can still read and assign this property through normal access.
		/// </summary>
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.TypeConverter(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
		[global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[global::NORRIRA.Configuration.LocalizedDescriptionAttribute("SecuritySecureSocketsLayerAlertProtocolAlertDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("SecuritySecureSocketsLayerAlertProtocolAlertName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		public global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState SecuritySecureSocketsLayerAlertProtocolAlert
		{
			get {
				return ((global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["SecuritySecureSocketsLayerAlertProtocolAlert"]));
			}
			set {
				// Writes under the same literal the getter reads, which keeps a round trip through
				// this property consistent.
				this["SecuritySecureSocketsLayerAlertProtocolAlert"] = value;
			}
		}
		#endregion

		#region Browsable

		/// <summary>
		/// First of the ten listed entries. Browsable(true) lets a property browser show it under
		/// the localized LogsCategory heading, and the EnumDescriptionConverter on the property
		/// supplies the text that is shown and parsed for its value.
		/// </summary>
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.ComponentModel.Browsable(true)]
		[global::System.ComponentModel.TypeConverter(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
		[global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[global::NORRIRA.Configuration.LocalizedDescriptionAttribute("QuickPagingChannelVer2Description", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("QuickPagingChannelVer2Name", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		public global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState QuickPagingChannelVer2
		{
			get {
				return ((global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["QuickPagingChannelVer2"]));
			}
			set {
				// An edit made in a property browser arrives through this setter and lands under
				// the QuickPagingChannelVer2 key.
				this["QuickPagingChannelVer2"] = value;
			}
		}

		/// <summary>
		/// Listed in property browsers and stored under EnhancedAccessProbe. Its display name and
		/// description come from EnhancedAccessProbeName and EnhancedAccessProbeDescription.
		/// </summary>
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.ComponentModel.Browsable(true)]
		[global::System.ComponentModel.TypeConverter(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
		[global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[global::NORRIRA.Configuration.LocalizedDescriptionAttribute("EnhancedAccessProbeDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("EnhancedAccessProbeName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		public global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EnhancedAccessProbe
		{
			get {
				return ((global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["EnhancedAccessProbe"]));
			}
			set {
				this["EnhancedAccessProbe"] = value;
			}
		}

		/// <summary>
		/// Starts a run of four frame-information entries whose names share the FrameInformation
		/// suffix. Each still has a separate key, so they are stored and switched one by one, never
		/// as a group.
		/// </summary>
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.ComponentModel.Browsable(true)]
		[global::System.ComponentModel.TypeConverter(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
		[global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[global::NORRIRA.Configuration.LocalizedDescriptionAttribute("BcchFrameInformationDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("BcchFrameInformationName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		public global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState BcchFrameInformation
		{
			get {
				return ((global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["BcchFrameInformation"]));
			}
			set {
				this["BcchFrameInformation"] = value;
			}
		}

		/// <summary>
		/// FccchFrameInformation is spelled with three c's in the property, the indexer key and
		/// both resource keys. All four must stay in step, since changing only one breaks either
		/// the stored-value lookup or the localized text.
		/// </summary>
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.ComponentModel.Browsable(true)]
		[global::System.ComponentModel.TypeConverter(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
		[global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[global::NORRIRA.Configuration.LocalizedDescriptionAttribute("FccchFrameInformationDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("FccchFrameInformationName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		public global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState FccchFrameInformation
		{
			get {
				return ((global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["FccchFrameInformation"]));
			}
			set {
				this["FccchFrameInformation"] = value;
			}
		}

		/// <summary>
		/// Same pattern under the key FdchFrameInformation. The category key is the shared
		/// LogsCategory, so it appears beside the other frame entries in a browser.
		/// </summary>
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.ComponentModel.Browsable(true)]
		[global::System.ComponentModel.TypeConverter(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
		[global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[global::NORRIRA.Configuration.LocalizedDescriptionAttribute("FdchFrameInformationDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("FdchFrameInformationName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		public global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState FdchFrameInformation
		{
			get {
				return ((global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["FdchFrameInformation"]));
			}
			set {
				this["FdchFrameInformation"] = value;
			}
		}

		/// <summary>
		/// Last of the four frame-information entries, keyed by RdchFrameInformation and listed in
		/// property browsers.
		/// </summary>
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.ComponentModel.Browsable(true)]
		[global::System.ComponentModel.TypeConverter(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
		[global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[global::NORRIRA.Configuration.LocalizedDescriptionAttribute("RdchFrameInformationDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("RdchFrameInformationName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		public global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState RdchFrameInformation
		{
			get {
				return ((global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["RdchFrameInformation"]));
			}
			set {
				this["RdchFrameInformation"] = value;
			}
		}

		/// <summary>
		/// The forward power-control entry. It is independent of the reverse entry that follows,
		/// because each reads and writes its own key.
		/// </summary>
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.ComponentModel.Browsable(true)]
		[global::System.ComponentModel.TypeConverter(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
		[global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[global::NORRIRA.Configuration.LocalizedDescriptionAttribute("FastForwardPowerControlStatisticsDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("FastForwardPowerControlStatisticsName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		public global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState FastForwardPowerControlStatistics
		{
			get {
				return ((global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["FastForwardPowerControlStatistics"]));
			}
			set {
				this["FastForwardPowerControlStatistics"] = value;
			}
		}

		/// <summary>
		/// Stored under ReversePowerControlStatistics, and its resource keys use the same name with
		/// the Name and Description suffixes.
		/// </summary>
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.ComponentModel.Browsable(true)]
		[global::System.ComponentModel.TypeConverter(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
		[global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[global::NORRIRA.Configuration.LocalizedDescriptionAttribute("ReversePowerControlStatisticsDescription", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("ReversePowerControlStatisticsName", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		public global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState ReversePowerControlStatistics
		{
			get {
				return ((global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["ReversePowerControlStatistics"]));
			}
			set {
				this["ReversePowerControlStatistics"] = value;
			}
		}

		/// <summary>
		/// The Ver2 suffix is part of the literal key and of both resource keys. Dropping it from
		/// any one of them leaves that piece pointing at a different name.
		/// </summary>
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.ComponentModel.Browsable(true)]
		[global::System.ComponentModel.TypeConverter(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
		[global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[global::NORRIRA.Configuration.LocalizedDescriptionAttribute("SearcherAndFingerInfoVer2Description", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("SearcherAndFingerInfoVer2Name", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		public global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState SearcherAndFingerInfoVer2
		{
			get {
				return ((global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["SearcherAndFingerInfoVer2"]));
			}
			set {
				this["SearcherAndFingerInfoVer2"] = value;
			}
		}

		/// <summary>
		/// Last browsable entry in this part, stored under ServiceConfigurationVer2 with matching
		/// Ver2 resource keys.
		/// </summary>
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.ComponentModel.Browsable(true)]
		[global::System.ComponentModel.TypeConverter(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
		[global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[global::NORRIRA.Configuration.LocalizedDescriptionAttribute("ServiceConfigurationVer2Description", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("ServiceConfigurationVer2Name", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		public global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState ServiceConfigurationVer2
		{
			get {
				return ((global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["ServiceConfigurationVer2"]));
			}
			set {
				this["ServiceConfigurationVer2"] = value;
			}
		}
		#endregion

		#region Quasi-Browsable

		/// <summary>
		/// Kept in its own region, but its attributes match the hidden entries exactly, including
		/// Browsable(false). A property browser therefore treats it like the five hidden properties
		/// above, and it stays reachable from code.
		/// </summary>
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.TypeConverter(typeof(global::NORRIRA.Configuration.EnumDescriptionConverter))]
		[global::NORRIRA.Configuration.LocalizedCategoryAttribute("LogsCategory", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[global::NORRIRA.Configuration.LocalizedDescriptionAttribute("ActiveSetInformationVer2Description", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[global::NORRIRA.Configuration.LocalizedDisplayNameAttribute("ActiveSetInformationVer2Name", typeof(global::NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		public global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState ActiveSetInformationVer2
		{
			get {
				// Reads the ActiveSetInformationVer2 entry and casts it. A stored value of another
				// type throws here, just as in every other getter in this part.
				return ((global::NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["ActiveSetInformationVer2"]));
			}
			set {
				// Stores under the same key the getter reads, so a value assigned in code is what
				// the next get returns.
				this["ActiveSetInformationVer2"] = value;
			}
		}
		#endregion
	}
}
