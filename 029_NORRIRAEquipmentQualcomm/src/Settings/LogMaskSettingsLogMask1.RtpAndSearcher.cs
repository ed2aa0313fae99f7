/*
 * Defines part of an abstract settings class that holds a set of log-mask switches, each a
 * LogMaskSettingsBase.LogState stored per user through the string indexer inherited from
 * LogMaskSettingsLogMask1Generic. Every property is a thin typed wrapper around that indexer. The
 * getter reads the entry whose key equals the property's own name and unboxes it, and the setter
 * stores the enum back under the same key, so the indexer holds all the state. Attributes take the
 * localized name, description and category from Resources keys and select EnumDescriptionConverter
 * for text conversion. They also hide all but two of the switches from property browsing.
 */
namespace NORRIRA.Equipment.Qualcomm.Settings
{
	using System.ComponentModel;
	using System.Configuration;
	using System.Resources;
	using NORRIRA.Configuration;
	using NORRIRA.Domain.License;
	using NORRIRA.Equipment.Qualcomm.Properties;

	public abstract partial class LogMaskSettingsLogMask1 : LogMaskSettingsLogMask1Generic
	{
		/// <summary>
		/// Each switch builds its resource keys as its property name plus Name and plus
		/// Description, and all switches share the LogsCategory key. A new switch added here
		/// follows the same pattern, so its two keys must exist in Resources to be found.
		/// </summary>
		[LocalizedDisplayName("RtpHeaderName", typeof(Resources))]
		[LocalizedDescription("RtpHeaderDescription", typeof(Resources))]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[UserScopedSetting]
		[Browsable(false)]
		public LogMaskSettingsBase.LogState RtpHeader
		{
			// The indexer returns object, so this cast is an unboxing. A stored value of another
			// boxed type throws InvalidCastException, and a null entry throws
			// NullReferenceException, instead of yielding a default LogState.
			get { return (LogMaskSettingsBase.LogState)this["RtpHeader"]; }
			// The enum is boxed as LogState, which keeps the getter's unboxing valid. No range
			// check is done, so a LogState cast from an undefined integer is stored as given.
			set { this["RtpHeader"] = value; }
		}

		/// <summary>
		/// UserScopedSetting marks the property as a per-user setting for the System.Configuration
		/// settings infrastructure. A saved value therefore belongs to the current user rather than
		/// to the application as a whole.
		/// </summary>
		[LocalizedDisplayName("RtpPacketName", typeof(Resources))]
		[LocalizedDescription("RtpPacketDescription", typeof(Resources))]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[UserScopedSetting]
		[Browsable(false)]
		public LogMaskSettingsBase.LogState RtpPacket
		{
			// The key string repeats the property name exactly. Renaming the property without
			// changing both strings makes its getter and setter address an entry other than the
			// one declared for this property.
			get { return (LogMaskSettingsBase.LogState)this["RtpPacket"]; }
			set { this["RtpPacket"] = value; }
		}

		/// <summary>
		/// Browsable(false) only hides the switch from PropertyGrid-style editors. Code can still
		/// read and write it through the property or the indexer.
		/// </summary>
		[LocalizedDisplayName("RtpAudioSampleName", typeof(Resources))]
		[LocalizedDescription("RtpAudioSampleDescription", typeof(Resources))]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[UserScopedSetting]
		[Browsable(false)]
		public LogMaskSettingsBase.LogState RtpAudioSample
		{
			// Same typed read as the other switches, here under the RtpAudioSample key.
			get { return (LogMaskSettingsBase.LogState)this["RtpAudioSample"]; }
			set { this["RtpAudioSample"] = value; }
		}

		[LocalizedDisplayName("RtpVideoSampleName", typeof(Resources))]
		[LocalizedDescription("RtpVideoSampleDescription", typeof(Resources))]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[UserScopedSetting]
		[Browsable(false)]
		public LogMaskSettingsBase.LogState RtpVideoSample
		{
			// Getter and setter must use the identical literal; a mismatch would write one entry
			// and read another.
			get { return (LogMaskSettingsBase.LogState)this["RtpVideoSample"]; }
			set { this["RtpVideoSample"] = value; }
		}

		/// <summary>
		/// Follows the same pattern as the Rtp switches above, despite its different name, and is
		/// equally hidden from browsing.
		/// </summary>
		[LocalizedDisplayName("ServiceConfigurationVersion3Name", typeof(Resources))]
		[LocalizedDescription("ServiceConfigurationVersion3Description", typeof(Resources))]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[UserScopedSetting]
		[Browsable(false)]
		public LogMaskSettingsBase.LogState ServiceConfigurationVersion3
		{
			get { return (LogMaskSettingsBase.LogState)this["ServiceConfigurationVersion3"]; }
			set { this["ServiceConfigurationVersion3"] = value; }
		}

		[LocalizedDisplayName("Searcher4AfltName", typeof(Resources))]
		[LocalizedDescription("Searcher4AfltDescription", typeof(Resources))]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[UserScopedSetting]
		[Browsable(false)]
		public LogMaskSettingsBase.LogState Searcher4Aflt
		{
			// Reads the Searcher4Aflt entry; the cast rules described for RtpHeader apply
			// unchanged.
			get { return (LogMaskSettingsBase.LogState)this["Searcher4Aflt"]; }
			set { this["Searcher4Aflt"] = value; }
		}

		[LocalizedDisplayName("WmsSetRoutesName", typeof(Resources))]
		[LocalizedDescription("WmsSetRoutesDescription", typeof(Resources))]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[UserScopedSetting]
		[Browsable(false)]
		public LogMaskSettingsBase.LogState WmsSetRoutes
		{
			// Same unboxing read under the WmsSetRoutes key.
			get { return (LogMaskSettingsBase.LogState)this["WmsSetRoutes"]; }
			set { this["WmsSetRoutes"] = value; }
		}

		[LocalizedDisplayName("MobileIpPerformanceName", typeof(Resources))]
		[LocalizedDescription("MobileIpPerformanceDescription", typeof(Resources))]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[UserScopedSetting]
		[Browsable(false)]
		public LogMaskSettingsBase.LogState MobileIpPerformance
		{
			get { return (LogMaskSettingsBase.LogState)this["MobileIpPerformance"]; }
			set { this["MobileIpPerformance"] = value; }
		}

		[LocalizedDisplayName("SrchTngFingerStatusName", typeof(Resources))]
		[LocalizedDescription("SrchTngFingerStatusDescription", typeof(Resources))]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[UserScopedSetting]
		[Browsable(false)]
		public LogMaskSettingsBase.LogState SrchTngFingerStatus
		{
			// First of the SrchTng switches; each of them maps to its own independent indexer
			// entry, so setting one never changes another.
			get { return (LogMaskSettingsBase.LogState)this["SrchTngFingerStatus"]; }
			set { this["SrchTngFingerStatus"] = value; }
		}

		[LocalizedDisplayName("SrchTng1xSearcherDumpName", typeof(Resources))]
		[LocalizedDescription("SrchTng1xSearcherDumpDescription", typeof(Resources))]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[UserScopedSetting]
		[Browsable(false)]
		public LogMaskSettingsBase.LogState SrchTng1xSearcherDump
		{
			get { return (LogMaskSettingsBase.LogState)this["SrchTng1xSearcherDump"]; }
			set { this["SrchTng1xSearcherDump"] = value; }
		}

		/// <summary>
		/// Browsable(true) makes this one of only two switches in this part that a property grid
		/// shows. The EnumDescriptionConverter attribute decides how its LogState value is
		/// displayed and parsed there.
		/// </summary>
		[LocalizedDisplayName("SrchTngGeneralStatusName", typeof(Resources))]
		[LocalizedDescription("SrchTngGeneralStatusDescription", typeof(Resources))]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[UserScopedSetting]
		[Browsable(true)]
		public LogMaskSettingsBase.LogState SrchTngGeneralStatus
		{
			// Because this switch is visible, a value chosen in a property grid arrives here
			// through the setter below. It is converted by EnumDescriptionConverter before
			// reaching the setter.
			get { return (LogMaskSettingsBase.LogState)this["SrchTngGeneralStatus"]; }
			set { this["SrchTngGeneralStatus"] = value; }
		}

		[LocalizedDisplayName("SrchTngDemodInfoName", typeof(Resources))]
		[LocalizedDescription("SrchTngDemodInfoDescription", typeof(Resources))]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[UserScopedSetting]
		[Browsable(false)]
		public LogMaskSettingsBase.LogState SrchTngDemodInfo
		{
			get { return (LogMaskSettingsBase.LogState)this["SrchTngDemodInfo"]; }
			set { this["SrchTngDemodInfo"] = value; }
		}

		[LocalizedDisplayName("SrchTngSleepStatsName", typeof(Resources))]
		[LocalizedDescription("SrchTngSleepStatsDescription", typeof(Resources))]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[UserScopedSetting]
		[Browsable(false)]
		public LogMaskSettingsBase.LogState SrchTngSleepStats
		{
			get { return (LogMaskSettingsBase.LogState)this["SrchTngSleepStats"]; }
			set { this["SrchTngSleepStats"] = value; }
		}

		/// <summary>
		/// The second browsable switch in this part, paired with SrchTngGeneralStatus. All other
		/// switches here stay hidden from browsing.
		/// </summary>
		[LocalizedDisplayName("SrchTngQuickPagingChannelInfoName", typeof(Resources))]
		[LocalizedDescription("SrchTngQuickPagingChannelInfoDescription", typeof(Resources))]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[UserScopedSetting]
		[Browsable(true)]
		public LogMaskSettingsBase.LogState SrchTngQuickPagingChannelInfo
		{
			get { return (LogMaskSettingsBase.LogState)this["SrchTngQuickPagingChannelInfo"]; }
			set { this["SrchTngQuickPagingChannelInfo"] = value; }
		}

		[LocalizedDisplayName("SrchTngAfcInfoName", typeof(Resources))]
		[LocalizedDescription("SrchTngAfcInfoDescription", typeof(Resources))]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[UserScopedSetting]
		[Browsable(false)]
		public LogMaskSettingsBase.LogState SrchTngAfcInfo
		{
			// Hidden again; reads the SrchTngAfcInfo entry with the same unboxing.
			get { return (LogMaskSettingsBase.LogState)this["SrchTngAfcInfo"]; }
			set { this["SrchTngAfcInfo"] = value; }
		}

		[LocalizedDisplayName("SrchTngAcquisitionInfoName", typeof(Resources))]
		[LocalizedDescription("SrchTngAcquisitionInfoDescription", typeof(Resources))]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[UserScopedSetting]
		[Browsable(false)]
		public LogMaskSettingsBase.LogState SrchTngAcquisitionInfo
		{
			// Same typed read under the SrchTngAcquisitionInfo key.
			get { return (LogMaskSettingsBase.LogState)this["SrchTngAcquisitionInfo"]; }
			set { this["SrchTngAcquisitionInfo"] = value; }
		}

		[LocalizedDisplayName("SrchTngFingerChannelEstimateName", typeof(Resources))]
		[LocalizedDescription("SrchTngFingerChannelEstimateDescription", typeof(Resources))]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[UserScopedSetting]
		[Browsable(false)]
		public LogMaskSettingsBase.LogState SrchTngFingerChannelEstimate
		{
			// Same typed read under the SrchTngFingerChannelEstimate key.
			get { return (LogMaskSettingsBase.LogState)this["SrchTngFingerChannelEstimate"]; }
			set { this["SrchTngFingerChannelEstimate"] = value; }
		}

		/// <summary>
		/// The Qtv switches share the LogsCategory category with all the others, so a grid that
		/// shows them would list them in one group.
		/// </summary>
		[LocalizedDisplayName("QtvFrameDecodeInformationName", typeof(Resources))]
		[LocalizedDescription("QtvFrameDecodeInformationDescription", typeof(Resources))]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[UserScopedSetting]
		[Browsable(false)]
		public LogMaskSettingsBase.LogState QtvFrameDecodeInformation
		{
			// Same unboxing read; a missing or differently typed entry fails as described for
			// RtpHeader.
			get { return (LogMaskSettingsBase.LogState)this["QtvFrameDecodeInformation"]; }
			set { this["QtvFrameDecodeInformation"] = value; }
		}

		[LocalizedDisplayName("QtvFrameRenderInformationName", typeof(Resources))]
		[LocalizedDescription("QtvFrameRenderInformationDescription", typeof(Resources))]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[UserScopedSetting]
		[Browsable(false)]
		public LogMaskSettingsBase.LogState QtvFrameRenderInformation
		{
			// Last switch in this part. Its key, like every other, must equal the property name
			// for the declared setting and the indexer entry to coincide.
			get { return (LogMaskSettingsBase.LogState)this["QtvFrameRenderInformation"]; }
			// Stores the boxed LogState under the QtvFrameRenderInformation key, replacing any
			// earlier value there.
			set { this["QtvFrameRenderInformation"] = value; }
		}
	}
}
