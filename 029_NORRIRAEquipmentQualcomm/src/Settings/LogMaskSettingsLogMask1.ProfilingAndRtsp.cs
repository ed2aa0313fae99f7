/*
 * Exposes a group of log switches as typed LogState properties of an abstract settings class, each
 * named after the log it controls. Every property is a thin wrapper over the inherited
 * string-keyed indexer: the getter reads the entry whose key equals the property name and casts it
 * to LogState, and the setter stores the value under that same key. Because all values live in
 * that one keyed store, no property keeps state of its own and none depends on another being
 * called first. The attributes mark each value as user-scoped, hide it from property browsers, and
 * take its category, display name and description from the Resources strings.
 */
namespace NORRIRA.Equipment.Qualcomm.Settings
{
	using System.ComponentModel;
	using System.Configuration;
	using System.Diagnostics.CodeAnalysis;
	using NORRIRA.Configuration;
	using NORRIRA.Domain.License;
	using NORRIRA.Equipment.Qualcomm.Properties;
	using NORRIRA.IdentityRepository;

	/// <summary>
	/// Log mask settings.
	/// </summary>
	public abstract partial class LogMaskSettingsLogMask1 : LogMaskSettingsLogMask1Generic
	{		
		/// <summary>
		/// Gets or sets PositionEngineFullVer2.
		/// </summary>
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(false)]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[LocalizedDisplayName("PositionEngineFullVer2Name", typeof(Resources))]
		[LocalizedDescription("PositionEngineFullVer2Description", typeof(Resources))]
		public LogMaskSettingsBase.LogState PositionEngineFullVer2
		{
			// The getter supplies no default of its own, so the starting value is whatever the
			// settings store holds for the key.
			get
			{
				// The explicit cast throws if the stored object is not a LogState, so any other
				// code writing this key must store that type.
				return (LogMaskSettingsBase.LogState)this["PositionEngineFullVer2"];
			}

			// The value is not checked before storing; any LogState passed in goes straight into
			// the keyed entry.
			set
			{
				// This key must match the one in the getter exactly, or a value set here would not
				// be the value read back.
				this["PositionEngineFullVer2"] = value;
			}
		}
		/// <summary>
		/// Gets or sets MemoryDebug.
		/// </summary>
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(false)]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[LocalizedDisplayName("MemoryDebugName", typeof(Resources))]
		[LocalizedDescription("MemoryDebugDescription", typeof(Resources))]
		public LogMaskSettingsBase.LogState MemoryDebug
		{
			// Setting MemoryDebug and then reading it returns the same LogState, because both
			// accessors address the single "MemoryDebug" entry and no other property here uses
			// that key.
			get
			{
				// Renaming the property without changing this string leaves the stored entry name
				// unchanged, so saved values stay bound to the old key.
				return (LogMaskSettingsBase.LogState)this["MemoryDebug"];
			}

			set
			{
				// A set here changes only this entry; the other switches in the group are
				// unaffected.
				this["MemoryDebug"] = value;
			}
		}
		/// <summary>
		/// Gets or sets SystemLevelTaskProfiling.
		/// </summary>
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(false)]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[LocalizedDisplayName("SystemLevelTaskProfilingName", typeof(Resources))]
		[LocalizedDescription("SystemLevelTaskProfilingDescription", typeof(Resources))]
		public LogMaskSettingsBase.LogState SystemLevelTaskProfiling
		{
			// Like the others, this property adds no caching, so each read goes back to the
			// indexer.
			get
			{
				return (LogMaskSettingsBase.LogState)this["SystemLevelTaskProfiling"];
			}

			set
			{
				// The value is assigned through the indexer rather than a field, so any saving or
				// change handling belongs to the inherited store.
				this["SystemLevelTaskProfiling"] = value;
			}
		}
		/// <summary>
		/// Gets or sets PerTaskProfiling.
		/// </summary>
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(false)]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[LocalizedDisplayName("PerTaskProfilingName", typeof(Resources))]
		[LocalizedDescription("PerTaskProfilingDescription", typeof(Resources))]
		public LogMaskSettingsBase.LogState PerTaskProfiling
		{
			// Read and write pair for per-task profiling; the string key is the only link between
			// the two accessors.
			get
			{
				return (LogMaskSettingsBase.LogState)this["PerTaskProfiling"];
			}

			set
			{
				// Storing here does not touch the "SystemLevelTaskProfiling" entry; the two
				// profiling switches are kept independently.
				this["PerTaskProfiling"] = value;
			}
		}
		/// <summary>
		/// Gets or sets PositionEnginePartialVer2.
		/// </summary>
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(false)]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[LocalizedDisplayName("PositionEnginePartialVer2Name", typeof(Resources))]
		[LocalizedDescription("PositionEnginePartialVer2Description", typeof(Resources))]
		public LogMaskSettingsBase.LogState PositionEnginePartialVer2
		{
			get
			{
				// Same cast rule as above: a stored object of another type makes this read fail
				// instead of returning a fallback.
				return (LogMaskSettingsBase.LogState)this["PositionEnginePartialVer2"];
			}

			set
			{
				// The partial and full variants use separate keys, so enabling one does not enable
				// the other.
				this["PositionEnginePartialVer2"] = value;
			}
		}
		/// <summary>
		/// Gets or sets WmsRead.
		/// </summary>
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(false)]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[LocalizedDisplayName("WmsReadName", typeof(Resources))]
		[LocalizedDescription("WmsReadDescription", typeof(Resources))]
		public LogMaskSettingsBase.LogState WmsRead
		{
			get
			{
				// The key text matches the property name letter for letter, which keeps the entry
				// easy to find alongside its resource strings.
				return (LogMaskSettingsBase.LogState)this["WmsRead"];
			}

			set
			{
				// No event or callback is raised in this setter itself.
				this["WmsRead"] = value;
			}
		}
		
		/// <summary>
		/// Gets or sets TriageVer2.
		/// </summary>
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(false)]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[LocalizedDisplayName("TriageVer2Name", typeof(Resources))]
		[LocalizedDescription("TriageVer2Description", typeof(Resources))]
		public LogMaskSettingsBase.LogState TriageVer2
		{
			get
			{
				// Reads the "TriageVer2" entry; the EnumDescriptionConverter named in the
				// attributes does not affect this cast.
				return (LogMaskSettingsBase.LogState)this["TriageVer2"];
			}

			set
			{
				// Assigning writes the value as an object into the store; the cast on read turns
				// it back into a LogState.
				this["TriageVer2"] = value;
			}
		}
		
		/// <summary>
		/// Gets or sets RlpRxFdchFrames.
		/// </summary>
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(false)]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[LocalizedDisplayName("RlpRxFdchFramesName", typeof(Resources))]
		[LocalizedDescription("RlpRxFdchFramesDescription", typeof(Resources))]
		public LogMaskSettingsBase.LogState RlpRxFdchFrames
		{
			get
			{
				// Receive and transmit frames use separate keys, so each direction is switched on
				// its own.
				return (LogMaskSettingsBase.LogState)this["RlpRxFdchFrames"];
			}

			set
			{
				// Stores the receive-frame state only.
				this["RlpRxFdchFrames"] = value;
			}
		}
		/// <summary>
		/// Gets or sets RlpTxFdchFrames.
		/// </summary>
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(false)]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[LocalizedDisplayName("RlpTxFdchFramesName", typeof(Resources))]
		[LocalizedDescription("RlpTxFdchFramesDescription", typeof(Resources))]
		public LogMaskSettingsBase.LogState RlpTxFdchFrames
		{
			get
			{
				return (LogMaskSettingsBase.LogState)this["RlpTxFdchFrames"];
			}

			set
			{
				// Stores the transmit-frame state only, under a key distinct from the receive one.
				this["RlpTxFdchFrames"] = value;
			}
		}
		/// <summary>
		/// Gets or sets StreamingReceptionStatistics.
		/// </summary>
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(false)]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[LocalizedDisplayName("StreamingReceptionStatisticsName", typeof(Resources))]
		[LocalizedDescription("StreamingReceptionStatisticsDescription", typeof(Resources))]
		public LogMaskSettingsBase.LogState StreamingReceptionStatistics
		{
			get
			{
				// Returns the current state of the statistics log from the shared store.
				return (LogMaskSettingsBase.LogState)this["StreamingReceptionStatistics"];
			}

			set
			{
				this["StreamingReceptionStatistics"] = value;
			}
		}
		/// <summary>
		/// Gets or sets RtspDescribeRequest.
		/// </summary>
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(false)]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[LocalizedDisplayName("RtspDescribeRequestName", typeof(Resources))]
		[LocalizedDescription("RtspDescribeRequestDescription", typeof(Resources))]
		public LogMaskSettingsBase.LogState RtspDescribeRequest
		{
			get
			{
				// Each RTSP request kind below has its own entry, so any mix of them can be
				// enabled.
				return (LogMaskSettingsBase.LogState)this["RtspDescribeRequest"];
			}

			set
			{
				// For example, setting this to one state while RtspSetupRequest holds another
				// keeps both values as set, since they are stored under different keys.
				this["RtspDescribeRequest"] = value;
			}
		}
		/// <summary>
		/// Gets or sets RtspSetupRequest.
		/// </summary>
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(false)]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[LocalizedDisplayName("RtspSetupRequestName", typeof(Resources))]
		[LocalizedDescription("RtspSetupRequestDescription", typeof(Resources))]
		public LogMaskSettingsBase.LogState RtspSetupRequest
		{
			get
			{
				// Same indexer-and-cast pattern; a missing entry is handled by the store, not
				// here.
				return (LogMaskSettingsBase.LogState)this["RtspSetupRequest"];
			}

			set
			{
				this["RtspSetupRequest"] = value;
			}
		}
		/// <summary>
		/// Gets or sets RtspPlayRequest.
		/// </summary>
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(false)]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[LocalizedDisplayName("RtspPlayRequestName", typeof(Resources))]
		[LocalizedDescription("RtspPlayRequestDescription", typeof(Resources))]
		public LogMaskSettingsBase.LogState RtspPlayRequest
		{
			get
			{
				// The getter returns exactly what was last stored under "RtspPlayRequest".
				return (LogMaskSettingsBase.LogState)this["RtspPlayRequest"];
			}

			set
			{
				// Changing the play state leaves pause and teardown untouched.
				this["RtspPlayRequest"] = value;
			}
		}
		/// <summary>
		/// Gets or sets RtspPauseRequest.
		/// </summary>
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(false)]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[LocalizedDisplayName("RtspPauseRequestName", typeof(Resources))]
		[LocalizedDescription("RtspPauseRequestDescription", typeof(Resources))]
		public LogMaskSettingsBase.LogState RtspPauseRequest
		{
			get
			{
				// Pause uses its own key, separate from play.
				return (LogMaskSettingsBase.LogState)this["RtspPauseRequest"];
			}

			set
			{
				this["RtspPauseRequest"] = value;
			}
		}
		/// <summary>
		/// Gets or sets RtspTeardownRequest.
		/// </summary>
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(false)]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[LocalizedDisplayName("RtspTeardownRequestName", typeof(Resources))]
		[LocalizedDescription("RtspTeardownRequestDescription", typeof(Resources))]
		public LogMaskSettingsBase.LogState RtspTeardownRequest
		{
			get
			{
				return (LogMaskSettingsBase.LogState)this["RtspTeardownRequest"];
			}

			set
			{
				// Teardown is set separately, so turning it off does not affect the other request
				// logs.
				this["RtspTeardownRequest"] = value;
			}
		}
		/// <summary>
		/// Gets or sets RtspServerResponse.
		/// </summary>
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(false)]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[LocalizedDisplayName("RtspServerResponseName", typeof(Resources))]
		[LocalizedDescription("RtspServerResponseDescription", typeof(Resources))]
		public LogMaskSettingsBase.LogState RtspServerResponse
		{
			get
			{
				// Server and client responses are separate entries; this one reads only the server
				// side.
				return (LogMaskSettingsBase.LogState)this["RtspServerResponse"];
			}

			set
			{
				this["RtspServerResponse"] = value;
			}
		}
		/// <summary>
		/// Gets or sets RtcpReceiverReport.
		/// </summary>
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(false)]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[LocalizedDisplayName("RtcpReceiverReportName", typeof(Resources))]
		[LocalizedDescription("RtcpReceiverReportDescription", typeof(Resources))]
		public LogMaskSettingsBase.LogState RtcpReceiverReport
		{
			get
			{
				// Receiver and sender reports are stored apart, so each can be read on its own.
				return (LogMaskSettingsBase.LogState)this["RtcpReceiverReport"];
			}

			set
			{
				this["RtcpReceiverReport"] = value;
			}
		}
		/// <summary>
		/// Gets or sets RtcpSenderReport.
		/// </summary>
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(false)]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[LocalizedDisplayName("RtcpSenderReportName", typeof(Resources))]
		[LocalizedDescription("RtcpSenderReportDescription", typeof(Resources))]
		public LogMaskSettingsBase.LogState RtcpSenderReport
		{
			get
			{
				// Returns the sender-report state from its own key.
				return (LogMaskSettingsBase.LogState)this["RtcpSenderReport"];
			}

			set
			{
				this["RtcpSenderReport"] = value;
			}
		}
		/// <summary>
		/// Gets or sets RtpStatistics.
		/// </summary>
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(false)]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[LocalizedDisplayName("RtpStatisticsName", typeof(Resources))]
		[LocalizedDescription("RtpStatisticsDescription", typeof(Resources))]
		public LogMaskSettingsBase.LogState RtpStatistics
		{
			get
			{
				// Reads the statistics entry; this key is separate from
				// "StreamingReceptionStatistics".
				return (LogMaskSettingsBase.LogState)this["RtpStatistics"];
			}

			set
			{
				this["RtpStatistics"] = value;
			}
		}
		/// <summary>
		/// Gets or sets SdpFile.
		/// </summary>
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(false)]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[LocalizedDisplayName("SdpFileName", typeof(Resources))]
		[LocalizedDescription("SdpFileDescription", typeof(Resources))]
		public LogMaskSettingsBase.LogState SdpFile
		{
			get
			{
				// Reads the "SdpFile" entry, with the same cast failure rule if the stored type
				// differs.
				return (LogMaskSettingsBase.LogState)this["SdpFile"];
			}

			set
			{
				this["SdpFile"] = value;
			}
		}
		/// <summary>
		/// Gets or sets RtspClientResponse.
		/// </summary>
		[UserScopedSetting()]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[Browsable(false)]
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[LocalizedDisplayName("RtspClientResponseName", typeof(Resources))]
		[LocalizedDescription("RtspClientResponseDescription", typeof(Resources))]
		public LogMaskSettingsBase.LogState RtspClientResponse
		{
			get
			{
				// Client responses mirror "RtspServerResponse" but use a separate key, so each
				// side is switched on its own.
				return (LogMaskSettingsBase.LogState)this["RtspClientResponse"];
			}

			set
			{
				// As with every setter here, the key string must stay paired with the getter's key
				// for values to round-trip.
				this["RtspClientResponse"] = value;
			}
		}
	}
}
