/*
 * Holds one device's log-mask switches as typed properties, all of type LogSettingsBase.LogState,
 * on top of the LogMaskSettingsLogMask1 base class. Each property keeps its value in the
 * string-keyed indexer inherited from the base: the getter reads the entry and casts it, and the
 * setter writes the value back, with no other logic. Attributes give each property user scope for
 * the PersistentSettingsProvider named on the class, a localized name and description from
 * Resources, and EnumDescriptionConverter for text conversion. Browsable decides which properties
 * a property grid lists. The constructors and serialization members only forward to the base, so
 * instance identity and stored state are handled there.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Configuration;
using System.Runtime.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Domain.License;
using NORRIRA.Equipment.Qualcomm.Properties;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using Resources = NORRIRA.Equipment.Qualcomm.Properties.Resources;
	/// <summary>
	///LogMask settings for this device
	/// </summary>
	[Serializable]
	[LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
	[RadioTechnologyLicense(RadioTechnology.EvDO1X)]

	[SettingsProvider(typeof(PersistentSettingsProvider))]
	public class LogMaskSettingsMsm7850LogMask1 : NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsLogMask1
	{
		///<summary>EvDo1x Searcher.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xSearcherName", typeof(Resources))]
		[LocalizedDescription("EvDo1xSearcherDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xSearcher
		{
			get
			{
				// Reads the entry stored under the key "EvDo1xSearcher" through the inherited
				// indexer and casts it with an explicit cast. The cast throws InvalidCastException
				// if the entry holds an incompatible type, so anything that fills this key must
				// store a LogState. The literal is the only link to storage, so renaming the
				// property without changing the literal leaves it reading the old entry.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xSearcher"]));
			}
			set
			{
				// Writes under the same literal the getter reads. The value is not checked here,
				// so any LogState passes straight into the inherited storage. Getter and setter
				// must keep identical keys, or writes and reads would use two different entries.
				this["EvDo1xSearcher"] = value;
			}
		}

		///<summary>EvDo1x Handoff State.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xHandoffStateName", typeof(Resources))]
		[LocalizedDescription("EvDo1xHandoffStateDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xHandoffState
		{
			get
			{
				// The display name and description for EvDo1xHandoffState come from Resources
				// under keys built from the property name plus "Name" and "Description". A new
				// property in this pattern therefore comes with both resource entries.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xHandoffState"]));
			}
			set
			{
				// Assigning here replaces only the "EvDo1xHandoffState" entry. The other switches
				// are separate keys and keep their values.
				this["EvDo1xHandoffState"] = value;
			}
		}

		///<summary>EvDo1x Active Set Pilot.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xActiveSetPilotName", typeof(Resources))]
		[LocalizedDescription("EvDo1xActiveSetPilotDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xActiveSetPilot
		{
			get
			{
				// EvDo1xActiveSetPilot is Browsable(true), so a property grid lists it.
				// UserScopedSetting marks it as a per-user value for the provider named on the
				// class.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xActiveSetPilot"]));
			}
			set
			{
				this["EvDo1xActiveSetPilot"] = value;
			}
		}

		///<summary>EvDo1x Reverse Link Packet Summary.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xReverseLinkPacketSummaryName", typeof(Resources))]
		[LocalizedDescription("EvDo1xReverseLinkPacketSummaryDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xReverseLinkPacketSummary
		{
			get
			{
				// "EvDo1xReverseLinkPacketSummary" and the "EvDo1xReverseLinkPacketSnapshot" key
				// further down are distinct entries. Toggling the summary leaves the snapshot
				// switch as it was.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xReverseLinkPacketSummary"]));
			}
			set
			{
				this["EvDo1xReverseLinkPacketSummary"] = value;
			}
		}

		///<summary>Description(EvDo1x Reverse Traffic Channel MAC Rate Count Packet).</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xReverseTrafficRateCountName", typeof(Resources))]
		[LocalizedDescription("EvDo1xReverseTrafficRateCountDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xReverseTrafficRateCount
		{
			get
			{
				// The property name, the storage key and both resource keys all read
				// "EvDo1xReverseTrafficRateCount". The summary uses different wording, but only
				// these keys affect behaviour.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xReverseTrafficRateCount"]));
			}
			set
			{
				this["EvDo1xReverseTrafficRateCount"] = value;
			}
		}

		///<summary>EvDo1x Reverse Power Control.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xReversePowerControlName", typeof(Resources))]
		[LocalizedDescription("EvDo1xReversePowerControlDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xReversePowerControl
		{
			get
			{
				// EnumDescriptionConverter is the TypeConverter a grid uses to turn this LogState
				// value into text and back. The choices offered for EvDo1xReversePowerControl
				// therefore come from that converter, not from this class.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xReversePowerControl"]));
			}
			set
			{
				this["EvDo1xReversePowerControl"] = value;
			}
		}

		/// <summary>EvDo1x Debug Hex Dump.</summary>
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xDebugHexDumpName", typeof(Resources))]
		[LocalizedDescription("EvDo1xDebugHexDumpDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xDebugHexDump
		{
			// EvDo1xDebugHexDump is Browsable(false), so a property grid does not list it. It is
			// still a UserScopedSetting with a working getter and setter, so code can read and
			// change it like the visible switches. Attribute order does not affect behaviour.
			get
			{
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xDebugHexDump"]));
			}
			set
			{
				this["EvDo1xDebugHexDump"] = value;
			}
		}

		///<summary>Description(EvDo1x ARQ Effective Receive Rate).</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xArqEffectiveReceiveRateName", typeof(Resources))]
		[LocalizedDescription("EvDo1xArqEffectiveReceiveRateDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xArqEffectiveReceiveRate
		{
			get
			{
				// The summary text of EvDo1xArqEffectiveReceiveRate differs from its name, but
				// only the "EvDo1xArqEffectiveReceiveRate" key and its two resource keys reach
				// storage and display.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xArqEffectiveReceiveRate"]));
			}
			set
			{
				this["EvDo1xArqEffectiveReceiveRate"] = value;
			}
		}

		///<summary>EvDo1x AirLink Summary.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xAirLinkSummaryName", typeof(Resources))]
		[LocalizedDescription("EvDo1xAirLinkSummaryDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xAirLinkSummary
		{
			get
			{
				// EvDo1xAirLinkSummary is stored apart from EvDo1xMulticarrierAirLinkSummary
				// further down, which is also hidden from the grid. Enabling this visible switch
				// does not enable the multicarrier one.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xAirLinkSummary"]));
			}
			set
			{
				this["EvDo1xAirLinkSummary"] = value;
			}
		}

		///<summary>EvDo1x Power.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xPowerName", typeof(Resources))]
		[LocalizedDescription("EvDo1xPowerDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xPower
		{
			get
			{
				// EvDo1xPower and EvDo1xMulticarrierPower are both visible, separate entries. A
				// grid shows them as two independent choices.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xPower"]));
			}
			set
			{
				this["EvDo1xPower"] = value;
			}
		}

		/// <summary>EvDo1x Forward Link Packet Snapshot.</summary>
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xForwardLinkPacketSnapshotName", typeof(Resources))]
		[LocalizedDescription("EvDo1xForwardLinkPacketSnapshotDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xForwardLinkPacketSnapshot
		{
			// EvDo1xForwardLinkPacketSnapshot is hidden from the grid through Browsable(false).
			// Its value still persists because UserScopedSetting is present. Only code can change
			// it.
			get
			{
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xForwardLinkPacketSnapshot"]));
			}
			set
			{
				this["EvDo1xForwardLinkPacketSnapshot"] = value;
			}
		}

		///<summary>EvDo1x Session Attempt.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xSessionAttemptName", typeof(Resources))]
		[LocalizedDescription("EvDo1xSessionAttemptDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xSessionAttempt
		{
			get
			{
				// The getter returns whatever LogState was last written under
				// "EvDo1xSessionAttempt". EvDo1xSessionAttemptVer2 keeps its own entry, so one
				// switch can be on while the other is off.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xSessionAttempt"]));
			}
			set
			{
				this["EvDo1xSessionAttempt"] = value;
			}
		}

		///<summary>EvDo1x Access Attempt.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xAccessAttemptName", typeof(Resources))]
		[LocalizedDescription("EvDo1xAccessAttemptDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xAccessAttempt
		{
			get
			{
				// EvDo1xAccessAttempt is visible. The hidden EvDo1xEnhancedaccessattempt and
				// EvDo1xAccessprobe near the end of the class use separate keys and are not tied
				// to this one.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xAccessAttempt"]));
			}
			set
			{
				this["EvDo1xAccessAttempt"] = value;
			}
		}

		///<summary>EvDo1x Reverse Activity Bits Buffer.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xReverseActivityBitsBufferName", typeof(Resources))]
		[LocalizedDescription("EvDo1xReverseActivityBitsBufferDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xReverseActivityBitsBuffer
		{
			get
			{
				// "EvDo1xReverseActivityBitsBuffer" is its own key, separate from
				// "EvDo1xReverseActivityBits" below. Both are visible in a grid and are set
				// independently.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xReverseActivityBitsBuffer"]));
			}
			set
			{
				this["EvDo1xReverseActivityBitsBuffer"] = value;
			}
		}

		///<summary>EvDo1x Connection Attempt.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xConnectionAttemptName", typeof(Resources))]
		[LocalizedDescription("EvDo1xConnectionAttemptDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xConnectionAttempt
		{
			get
			{
				// The getter reads "EvDo1xConnectionAttempt". The related EvDo1xConnectionRelease
				// and EvDo1xConnectionTerminationStatistics switches appear later under their own
				// keys.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xConnectionAttempt"]));
			}
			set
			{
				this["EvDo1xConnectionAttempt"] = value;
			}
		}

		///<summary>Description(EvDo1x Page Message).</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xPageMessageName", typeof(Resources))]
		[LocalizedDescription("EvDo1xPageMessageDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xPageMessage
		{
			get
			{
				// The resource keys for EvDo1xPageMessage are "EvDo1xPageMessageName" and
				// "EvDo1xPageMessageDescription". If either lookup in Resources fails, only the
				// text shown in the grid is affected; the stored value is read through the indexer
				// key alone.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xPageMessage"]));
			}
			set
			{
				this["EvDo1xPageMessage"] = value;
			}
		}

		///<summary>EvDo1x Rlp Statistics.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xRlpStatisticsName", typeof(Resources))]
		[LocalizedDescription("EvDo1xRlpStatisticsDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xRlpStatistics
		{
			get
			{
				// EvDo1xRlpStatistics is one of several RLP-named switches. The partial-packet,
				// multi-RLP and enhanced variants later in the class each keep separate entries.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xRlpStatistics"]));
			}
			set
			{
				this["EvDo1xRlpStatistics"] = value;
			}
		}

		///<summary>EvDo1x Connection Release.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xConnectionReleaseName", typeof(Resources))]
		[LocalizedDescription("EvDo1xConnectionReleaseDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xConnectionRelease
		{
			get
			{
				// The cast on this line is identical in every property of the class. Only the key
				// literal changes, so the literal is the thing to check when a switch appears to
				// hold the wrong value.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xConnectionRelease"]));
			}
			set
			{
				this["EvDo1xConnectionRelease"] = value;
			}
		}

		///<summary>EvDo1x Reverse Activity Bits.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xReverseActivityBitsName", typeof(Resources))]
		[LocalizedDescription("EvDo1xReverseActivityBitsDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xReverseActivityBits
		{
			get
			{
				// "EvDo1xReverseActivityBits" is spelled exactly like its property, as every key
				// in this file is. That one-to-one match lets the name shown in code identify the
				// stored entry.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xReverseActivityBits"]));
			}
			set
			{
				this["EvDo1xReverseActivityBits"] = value;
			}
		}

		/// <summary>EvDo1x High Resolution Temporal Analyzer.</summary>
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xHighResolutionTemporalAnalyzerName", typeof(Resources))]
		[LocalizedDescription("EvDo1xHighResolutionTemporalAnalyzerDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xHighResolutionTemporalAnalyzer
		{
			// EvDo1xHighResolutionTemporalAnalyzer is hidden from the grid with Browsable(false)
			// but still persisted as a user-scoped value.
			get
			{
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xHighResolutionTemporalAnalyzer"]));
			}
			set
			{
				this["EvDo1xHighResolutionTemporalAnalyzer"] = value;
			}
		}

		/// <summary>EvDo1x Reverse Link Packet Snapshot.</summary>
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xReverseLinkPacketSnapshotName", typeof(Resources))]
		[LocalizedDescription("EvDo1xReverseLinkPacketSnapshotDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xReverseLinkPacketSnapshot
		{
			// EvDo1xReverseLinkPacketSnapshot is the hidden counterpart kept apart from the
			// visible EvDo1xReverseLinkPacketSummary. Each key holds its own LogState.
			get
			{
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xReverseLinkPacketSnapshot"]));
			}
			set
			{
				this["EvDo1xReverseLinkPacketSnapshot"] = value;
			}
		}

		///<summary>EvDo1x Signaling Access Channel.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xSignalingAccessChannelName", typeof(Resources))]
		[LocalizedDescription("EvDo1xSignalingAccessChannelDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xSignalingAccessChannel
		{
			get
			{
				// EvDo1xSignalingAccessChannel starts a run of four visible signaling switches.
				// Each reads its own key, so enabling one signaling channel does not enable the
				// others.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xSignalingAccessChannel"]));
			}
			set
			{
				this["EvDo1xSignalingAccessChannel"] = value;
			}
		}

		///<summary>EvDo1x Signaling Reverse Traffic Channel.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xSignalingReverseTrafficChannelName", typeof(Resources))]
		[LocalizedDescription("EvDo1xSignalingReverseTrafficChannelDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xSignalingReverseTrafficChannel
		{
			get
			{
				// Reads "EvDo1xSignalingReverseTrafficChannel". Like its neighbours, it carries no
				// LocalizedCategory attribute, so no category is set for it here.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xSignalingReverseTrafficChannel"]));
			}
			set
			{
				this["EvDo1xSignalingReverseTrafficChannel"] = value;
			}
		}

		///<summary>EvDo1x Signaling Control Channel Directed.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xSignalingControlChannelDirectedName", typeof(Resources))]
		[LocalizedDescription("EvDo1xSignalingControlChannelDirectedDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xSignalingControlChannelDirected
		{
			get
			{
				// The value comes from "EvDo1xSignalingControlChannelDirected".
				// EvDo1xSignalingControlChannelBroadcast further down is a separate key and is not
				// linked to this one.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xSignalingControlChannelDirected"]));
			}
			set
			{
				this["EvDo1xSignalingControlChannelDirected"] = value;
			}
		}

		///<summary>EvDo1x Signaling Forward Traffic Channel.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xSignalingForwardTrafficChannelName", typeof(Resources))]
		[LocalizedDescription("EvDo1xSignalingForwardTrafficChannelDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xSignalingForwardTrafficChannel
		{
			get
			{
				// "EvDo1xSignalingForwardTrafficChannel" completes the set of signaling switches
				// that pairs the reverse-traffic key above with this forward-traffic key.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xSignalingForwardTrafficChannel"]));
			}
			set
			{
				this["EvDo1xSignalingForwardTrafficChannel"] = value;
			}
		}

		///<summary>EvDo1x Pilot Sets.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xPilotSetsName", typeof(Resources))]
		[LocalizedDescription("EvDo1xPilotSetsDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xPilotSets
		{
			get
			{
				// EvDo1xPilotSets, EvDo1xPilotSetsVer2 and the hidden EvDo1xMulticarrierPilotSets
				// are three distinct keys. Code that wants all pilot-set logging must set each
				// one.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xPilotSets"]));
			}
			set
			{
				this["EvDo1xPilotSets"] = value;
			}
		}

		///<summary>EvDo1x Traffic Channel Assignment.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xTrafficChannelAssignmentName", typeof(Resources))]
		[LocalizedDescription("EvDo1xTrafficChannelAssignmentDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xTrafficChannelAssignment
		{
			get
			{
				// Reads "EvDo1xTrafficChannelAssignment" with the same explicit cast. The setter
				// below accepts any LogState without a check.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xTrafficChannelAssignment"]));
			}
			set
			{
				this["EvDo1xTrafficChannelAssignment"] = value;
			}
		}

		///<summary>EvDo1x Signaling Control Channel Broadcast.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xSignalingControlChannelBroadcastName", typeof(Resources))]
		[LocalizedDescription("EvDo1xSignalingControlChannelBroadcastDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xSignalingControlChannelBroadcast
		{
			get
			{
				// EvDo1xSignalingControlChannelBroadcast is visible and user scoped, and is stored
				// apart from the directed control-channel switch.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xSignalingControlChannelBroadcast"]));
			}
			set
			{
				this["EvDo1xSignalingControlChannelBroadcast"] = value;
			}
		}

		///<summary>EvDo1x State.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xStateName", typeof(Resources))]
		[LocalizedDescription("EvDo1xStateDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xState
		{
			get
			{
				// EvDo1xState uses the key "EvDo1xState". A grid shows it through the localized
				// name resource "EvDo1xStateName".
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xState"]));
			}
			set
			{
				this["EvDo1xState"] = value;
			}
		}

		///<summary>EvDo1x Sector.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xSectorName", typeof(Resources))]
		[LocalizedDescription("EvDo1xSectorDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xSector
		{
			get
			{
				// EvDo1xSector follows the same pattern, with no behaviour of its own beyond
				// reading and writing its key.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xSector"]));
			}
			set
			{
				this["EvDo1xSector"] = value;
			}
		}

		///<summary>EvDo1x Rx Partial Rlp.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xRxPartialRlpName", typeof(Resources))]
		[LocalizedDescription("EvDo1xRxPartialRlpDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xRxPartialRlp
		{
			get
			{
				// "EvDo1xRxPartialRlp" and "EvDo1xTxPartialRlp" on the next property are a
				// receive/transmit pair of separate entries. The hidden multi-RLP partial-packet
				// switches later are separate again.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xRxPartialRlp"]));
			}
			set
			{
				this["EvDo1xRxPartialRlp"] = value;
			}
		}

		///<summary>EvDo1x Tx Partial Rlp.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xTxPartialRlpName", typeof(Resources))]
		[LocalizedDescription("EvDo1xTxPartialRlpDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xTxPartialRlp
		{
			get
			{
				// Writing EvDo1xRxPartialRlp does not change this entry. Each direction must be
				// set on its own.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xTxPartialRlp"]));
			}
			set
			{
				this["EvDo1xTxPartialRlp"] = value;
			}
		}

		///<summary>Description(EvDo1x Forward Statistics Summary).</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xForwardStatisticsSummaryName", typeof(Resources))]
		[LocalizedDescription("EvDo1xForwardStatisticsSummaryDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xForwardStatisticsSummary
		{
			get
			{
				// The summary of EvDo1xForwardStatisticsSummary reads differently from its name.
				// Storage and resource lookup use "EvDo1xForwardStatisticsSummary" and the two
				// keys derived from it.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xForwardStatisticsSummary"]));
			}
			set
			{
				this["EvDo1xForwardStatisticsSummary"] = value;
			}
		}

		/// <summary>EvDo1x Access Channel MAC Capsule.</summary>
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xAccessChannelMacCapsuleName", typeof(Resources))]
		[LocalizedDescription("EvDo1xAccessChannelMacCapsuleDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xAccessChannelMacCapsule
		{
			// EvDo1xAccessChannelMacCapsule is Browsable(false). It can still be changed from
			// code, and because it is user scoped its value is kept like the visible ones.
			get
			{
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xAccessChannelMacCapsule"]));
			}
			set
			{
				this["EvDo1xAccessChannelMacCapsule"] = value;
			}
		}

		/// <summary>EvDo1x Control Channel MAC Packets.</summary>
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xControlChannelMacPacketsName", typeof(Resources))]
		[LocalizedDescription("EvDo1xControlChannelMacPacketsDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xControlChannelMacPackets
		{
			// EvDo1xControlChannelMacPackets is a hidden switch. It has no LocalizedCategory,
			// unlike the multicarrier block further down.
			get
			{
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xControlChannelMacPackets"]));
			}
			set
			{
				this["EvDo1xControlChannelMacPackets"] = value;
			}
		}

		///<summary>EvDo1x Receive ATI List.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xReceiveAtiListName", typeof(Resources))]
		[LocalizedDescription("EvDo1xReceiveAtiListDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xReceiveAtiList
		{
			get
			{
				// Reads "EvDo1xReceiveAtiList". Like all getters here, it performs no lookup
				// beyond the indexer and no conversion beyond the cast.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xReceiveAtiList"]));
			}
			set
			{
				this["EvDo1xReceiveAtiList"] = value;
			}
		}

		///<summary>EvDo1x Session Attempt VER2.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xSessionAttemptVer2Name", typeof(Resources))]
		[LocalizedDescription("EvDo1xSessionAttemptVer2Description", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xSessionAttemptVer2
		{
			get
			{
				// "EvDo1xSessionAttemptVer2" is a different key from "EvDo1xSessionAttempt". A
				// grid lists both, and each holds its own LogState.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xSessionAttemptVer2"]));
			}
			set
			{
				this["EvDo1xSessionAttemptVer2"] = value;
			}
		}

		///<summary>EvDo1x Searcher data type 1.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xSearcherdataType1Name", typeof(Resources))]
		[LocalizedDescription("EvDo1xSearcherdataType1Description", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xSearcherdataType1
		{
			get
			{
				// The key and resource keys keep the lowercase "data" in
				// "EvDo1xSearcherdataType1". Changing the case in one place but not the others
				// would point them at different entries.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xSearcherdataType1"]));
			}
			set
			{
				this["EvDo1xSearcherdataType1"] = value;
			}
		}

		///<summary>EvDo1x Finger VER2.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xFingerVer2Name", typeof(Resources))]
		[LocalizedDescription("EvDo1xFingerVer2Description", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xFingerVer2
		{
			get
			{
				// EvDo1xFingerVer2 is visible and stored under a key matching its name exactly.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xFingerVer2"]));
			}
			set
			{
				this["EvDo1xFingerVer2"] = value;
			}
		}

		///<summary>EvDo1x Pilot Sets VER 2.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xPilotSetsVer2Name", typeof(Resources))]
		[LocalizedDescription("EvDo1xPilotSetsVer2Description", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xPilotSetsVer2
		{
			get
			{
				// The getter for "EvDo1xPilotSetsVer2" is independent of the EvDo1xPilotSets
				// entry. Both read through the same base indexer.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xPilotSetsVer2"]));
			}
			set
			{
				this["EvDo1xPilotSetsVer2"] = value;
			}
		}

		///<summary>EvDo1x Data Rate Control Channel ARQ Buffer VER2.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xDataRateControlChannelArqBufferVer2Name", typeof(Resources))]
		[LocalizedDescription("EvDo1xDataRateControlChannelArqBufferVer2Description", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xDataRateControlChannelArqBufferVer2
		{
			get
			{
				// EvDo1xDataRateControlChannelArqBufferVer2 is stored separately from the later
				// EvDo1xMCDRCARQDSCBuffer and EvDo1xDrcArqDscbuffer switches, although the names
				// overlap.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xDataRateControlChannelArqBufferVer2"]));
			}
			set
			{
				this["EvDo1xDataRateControlChannelArqBufferVer2"] = value;
			}
		}

		///<summary>EvDo1x Acquisition Information.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xAcquisitionInformationName", typeof(Resources))]
		[LocalizedDescription("EvDo1xAcquisitionInformationDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xAcquisitionInformation
		{
			get
			{
				// EvDo1xAcquisitionInformation and EvDo1xReacquisitionInformation below are two
				// visible entries that can be toggled separately.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xAcquisitionInformation"]));
			}
			set
			{
				this["EvDo1xAcquisitionInformation"] = value;
			}
		}

		///<summary>EvDo1x Reacquisition Information.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xReacquisitionInformationName", typeof(Resources))]
		[LocalizedDescription("EvDo1xReacquisitionInformationDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xReacquisitionInformation
		{
			get
			{
				// Reads "EvDo1xReacquisitionInformation". The cast succeeds only if a compatible
				// value was stored under that key.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xReacquisitionInformation"]));
			}
			set
			{
				this["EvDo1xReacquisitionInformation"] = value;
			}
		}

		///<summary>EvDo1x Sleep Information.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xSleepInformationName", typeof(Resources))]
		[LocalizedDescription("EvDo1xSleepInformationDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xSleepInformation
		{
			get
			{
				// EvDo1xSleepInformation is the last visible switch before the hidden searcher and
				// multicarrier group that follows.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xSleepInformation"]));
			}
			set
			{
				this["EvDo1xSleepInformation"] = value;
			}
		}

		/// <summary>Searcher 4evDo1x.</summary>
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("Searcher4evDo1xName", typeof(Resources))]
		[LocalizedDescription("Searcher4evDo1xDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState Searcher4evDo1x
		{
			// Searcher4evDo1x is hidden from the grid. Its property name, key and resource keys
			// all lack the EvDo1x prefix the other members share, so any lookup by name must use
			// this exact spelling.
			get
			{
				return ((LogMaskSettingsBase.LogState)(this["Searcher4evDo1x"]));
			}
			set
			{
				this["Searcher4evDo1x"] = value;
			}
		}

		/// <summary>EvDo1x Multicarrier Fwd-Link Packet Header Info.</summary>
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xMulticarrierFwdLinkPacketHeaderInfoName", typeof(Resources))]
		[LocalizedDescription("EvDo1xMulticarrierFwdLinkPacketHeaderInfoDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xMulticarrierFwdLinkPacketHeaderInfo
		{
			get
			{
				// EvDo1xMulticarrierFwdLinkPacketHeaderInfo starts a block of switches that carry
				// LocalizedCategory("LogsCategory"). All fourteen switches with that attribute are
				// Browsable(false), so the category has no effect in a default property grid.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xMulticarrierFwdLinkPacketHeaderInfo"]));
			}
			set
			{
				this["EvDo1xMulticarrierFwdLinkPacketHeaderInfo"] = value;
			}
		}

		/// <summary>EvDo1x Multicarrier Air Link Summary.</summary>
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xMulticarrierAirLinkSummaryName", typeof(Resources))]
		[LocalizedDescription("EvDo1xMulticarrierAirLinkSummaryDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xMulticarrierAirLinkSummary
		{
			get
			{
				// "EvDo1xMulticarrierAirLinkSummary" is stored apart from the visible
				// "EvDo1xAirLinkSummary". It is in LogsCategory but hidden from the grid.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xMulticarrierAirLinkSummary"]));
			}
			set
			{
				this["EvDo1xMulticarrierAirLinkSummary"] = value;
			}
		}

		/// <summary>EvDo1x MC Searcher Data.</summary>
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xMCSearcherDataName", typeof(Resources))]
		[LocalizedDescription("EvDo1xMCSearcherDataDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xMCSearcherData
		{
			get
			{
				// EvDo1xMCSearcherData is another hidden LogsCategory switch. Its key, like every
				// other key here, matches the property name exactly.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xMCSearcherData"]));
			}
			set
			{
				this["EvDo1xMCSearcherData"] = value;
			}
		}

		/// <summary>EvDo1x MC DRC ARQ & DSC Buffer.</summary>
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xMCDRCARQDSCBufferName", typeof(Resources))]
		[LocalizedDescription("EvDo1xMCDRCARQDSCBufferDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xMCDRCARQDSCBuffer
		{
			get
			{
				// The key "EvDo1xMCDRCARQDSCBuffer" keeps its all-caps abbreviations. The resource
				// keys use the same casing, so all three must change together.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xMCDRCARQDSCBuffer"]));
			}
			set
			{
				this["EvDo1xMCDRCARQDSCBuffer"] = value;
			}
		}

		///<summary>EvDo1x Multicarrier Power.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xMulticarrierPowerName", typeof(Resources))]
		[LocalizedDescription("EvDo1xMulticarrierPowerDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xMulticarrierPower
		{
			get
			{
				// EvDo1xMulticarrierPower sits inside the multicarrier block but is
				// Browsable(true) and has no LocalizedCategory, so it is listed where the other
				// visible switches are.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xMulticarrierPower"]));
			}
			set
			{
				this["EvDo1xMulticarrierPower"] = value;
			}
		}

		/// <summary>EvDo1x MC RL ARQ Status.</summary>
		[UserScopedSetting()]
		[Browsable(true)]
		[LocalizedDisplayName("EvDo1xMCRLARQStatusName", typeof(Resources))]
		[LocalizedDescription("EvDo1xMCRLARQStatusDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xMCRLARQStatus
		{
			get
			{
				// EvDo1xMCRLARQStatus is visible, with Browsable(true) written after
				// UserScopedSetting. The attribute order has no effect, so it behaves the same as
				// the other visible switches.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xMCRLARQStatus"]));
			}
			set
			{
				this["EvDo1xMCRLARQStatus"] = value;
			}
		}

		/// <summary>EvDo1x MC RL Metrics.</summary>
		[UserScopedSetting()]
		[Browsable(true)]
		[LocalizedDisplayName("EvDo1xMCRLMetricsName", typeof(Resources))]
		[LocalizedDescription("EvDo1xMCRLMetricsDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xMCRLMetrics
		{
			get
			{
				// EvDo1xMCRLMetrics is a visible, user-scoped switch stored under its own key.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xMCRLMetrics"]));
			}
			set
			{
				this["EvDo1xMCRLMetrics"] = value;
			}
		}

		///<summary>EvDo1x MC RAB Update Info.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xMCRABUpdateInfoName", typeof(Resources))]
		[LocalizedDescription("EvDo1xMCRABUpdateInfoDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xMCRABUpdateInfo
		{
			get
			{
				// "EvDo1xMCRABUpdateInfo" and "EvDo1xRevarabupdateinfo" further down are separate
				// keys, both visible, so neither one overrides the other.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xMCRABUpdateInfo"]));
			}
			set
			{
				this["EvDo1xMCRABUpdateInfo"] = value;
			}
		}

		///<summary>EvDo1x Multicarrier Pilot Sets.</summary>
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xMulticarrierPilotSetsName", typeof(Resources))]
		[LocalizedDescription("EvDo1xMulticarrierPilotSetsDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xMulticarrierPilotSets
		{
			get
			{
				// EvDo1xMulticarrierPilotSets is hidden and in LogsCategory. It keeps its own
				// entry apart from the two visible pilot-set switches.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xMulticarrierPilotSets"]));
			}
			set
			{
				this["EvDo1xMulticarrierPilotSets"] = value;
			}
		}

		/// <summary>EvDo1x MC SU Fwd Stats.</summary>
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xMCSUFwdStatsName", typeof(Resources))]
		[LocalizedDescription("EvDo1xMCSUFwdStatsDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xMCSUFwdStats
		{
			get
			{
				// EvDo1xMCSUFwdStats is a hidden LogsCategory switch, read and written only by
				// code.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xMCSUFwdStats"]));
			}
			set
			{
				this["EvDo1xMCSUFwdStats"] = value;
			}
		}

		/// <summary>EvDo1x Multicarrier Multi-User Packet Forward Statistics.</summary>
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xMultiCarrierMultiUserPacketForwardStatisticsName", typeof(Resources))]
		[LocalizedDescription("EvDo1xMultiCarrierMultiUserPacketForwardStatisticsDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xMultiCarrierMultiUserPacketForwardStatistics
		{
			get
			{
				// The key "EvDo1xMultiCarrierMultiUserPacketForwardStatistics" uses a capital C in
				// "MultiCarrier", unlike "Multicarrier" in its neighbours. Lookups are by exact
				// text, so this casing must be kept.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xMultiCarrierMultiUserPacketForwardStatistics"]));
			}
			set
			{
				this["EvDo1xMultiCarrierMultiUserPacketForwardStatistics"] = value;
			}
		}

		/// <summary>EvDo1x MultiMRLP Fwd Stats.</summary>
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xMultiMRLPFwdStatsName", typeof(Resources))]
		[LocalizedDescription("EvDo1xMultiMRLPFwdStatsDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xMultiMRLPFwdStats
		{
			get
			{
				// EvDo1xMultiMRLPFwdStats and EvDo1xMultiMRLPRevStats are a hidden forward/reverse
				// pair in LogsCategory. They are separate from the visible
				// EvDo1xMultirlpfwdstatistics and EvDo1xMultirlprevstatistics later on.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xMultiMRLPFwdStats"]));
			}
			set
			{
				this["EvDo1xMultiMRLPFwdStats"] = value;
			}
		}

		/// <summary>EvDo1x MultiMRLP Rev Stats.</summary>
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xMultiMRLPRevStatsName", typeof(Resources))]
		[LocalizedDescription("EvDo1xMultiMRLPRevStatsDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xMultiMRLPRevStats
		{
			get
			{
				// Reads "EvDo1xMultiMRLPRevStats". Setting the forward switch above does not
				// change this one.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xMultiMRLPRevStats"]));
			}
			set
			{
				this["EvDo1xMultiMRLPRevStats"] = value;
			}
		}

		/// <summary>EvDo1x MCRL PKT Status.</summary>
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("Evdo1xMCRLPktStatusName", typeof(Resources))]
		[LocalizedDescription("Evdo1xMCRLPktStatusDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState Evdo1xMCRLPktStatus
		{
			get
			{
				// This property, its key and its resource keys begin with "Evdo1x" (lowercase d)
				// rather than "EvDo1x". Code that looks up this switch by name must use this
				// spelling.
				return ((LogMaskSettingsBase.LogState)(this["Evdo1xMCRLPktStatus"]));
			}
			set
			{
				this["Evdo1xMCRLPktStatus"] = value;
			}
		}

		/// <summary>EvDo1x Multi-MRLP TxPackets.</summary>
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xMultiMRLPTxPacketsName", typeof(Resources))]
		[LocalizedDescription("EvDo1xMultiMRLPTxPacketsDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xMultiMRLPTxPackets
		{
			get
			{
				// EvDo1xMultiMRLPTxPackets is hidden and in LogsCategory, stored under a key
				// matching its name.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xMultiMRLPTxPackets"]));
			}
			set
			{
				this["EvDo1xMultiMRLPTxPackets"] = value;
			}
		}

		/// <summary>EvDo1x Multicarrier Forward Link Physical Layer Packet.</summary>
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("Evdo1xMulticarrierForwardLinkPhysicalLayerPacketName", typeof(Resources))]
		[LocalizedDescription("Evdo1xMulticarrierForwardLinkPhysicalLayerPacketDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState Evdo1xMulticarrierForwardLinkPhysicalLayerPacket
		{
			get
			{
				// "Evdo1xMulticarrierForwardLinkPhysicalLayerPacket" also starts with lowercase-d
				// "Evdo1x", while its reverse-link counterpart below uses "EvDo1x". Each spelling
				// must be kept as written.
				return ((LogMaskSettingsBase.LogState)(this["Evdo1xMulticarrierForwardLinkPhysicalLayerPacket"]));
			}
			set
			{
				this["Evdo1xMulticarrierForwardLinkPhysicalLayerPacket"] = value;
			}
		}

		/// <summary>EvDo1x Multicarrier Reverse Link Physical Layer Packet.</summary>
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xMulticarrierReverseLinkPhysicalLayerPacketName", typeof(Resources))]
		[LocalizedDescription("EvDo1xMulticarrierReverseLinkPhysicalLayerPacketDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xMulticarrierReverseLinkPhysicalLayerPacket
		{
			get
			{
				// EvDo1xMulticarrierReverseLinkPhysicalLayerPacket is hidden and in LogsCategory,
				// and is independent of the forward-link entry above.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xMulticarrierReverseLinkPhysicalLayerPacket"]));
			}
			set
			{
				this["EvDo1xMulticarrierReverseLinkPhysicalLayerPacket"] = value;
			}
		}

		/// <summary>EvDo1x Multicarrier PCP Packet Statistics.</summary>
		[LocalizedCategory("LogsCategory", typeof(Resources))]
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xMulticarrierPCPPacketStatisticsName", typeof(Resources))]
		[LocalizedDescription("EvDo1xMulticarrierPCPPacketStatisticsDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xMulticarrierPCPPacketStatistics
		{
			get
			{
				// EvDo1xMulticarrierPCPPacketStatistics is the last switch with LogsCategory. The
				// later EvDo1xRevapcppktstats is a separate, visible key.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xMulticarrierPCPPacketStatistics"]));
			}
			set
			{
				this["EvDo1xMulticarrierPCPPacketStatistics"] = value;
			}
		}

		/// <summary>EvDo1x Multicast Packet Rate Metrics.</summary>
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xMulticastPacketRateMetricsName", typeof(Resources))]
		[LocalizedDescription("EvDo1xMulticastPacketRateMetricsDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xMulticastPacketRateMetrics
		{
			// EvDo1xMulticastPacketRateMetrics begins four hidden multicast switches. These have
			// no category attribute but are still persisted as user-scoped values.
			get
			{
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xMulticastPacketRateMetrics"]));
			}
			set
			{
				this["EvDo1xMulticastPacketRateMetrics"] = value;
			}
		}

		/// <summary>EvDo1x Multicast Physical Channel Metrics.</summary>
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xMulticastPhysicalChannelMetricsName", typeof(Resources))]
		[LocalizedDescription("EvDo1xMulticastPhysicalChannelMetricsDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xMulticastPhysicalChannelMetrics
		{
			get
			{
				// Reads "EvDo1xMulticastPhysicalChannelMetrics". It is hidden from the grid but
				// readable and writable through this property.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xMulticastPhysicalChannelMetrics"]));
			}
			set
			{
				this["EvDo1xMulticastPhysicalChannelMetrics"] = value;
			}
		}

		/// <summary>EvDo1x Multicast ECB Status.</summary>
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xMulticastEcbStatusName", typeof(Resources))]
		[LocalizedDescription("EvDo1xMulticastEcbStatusDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xMulticastEcbStatus
		{
			get
			{
				// EvDo1xMulticastEcbStatus is a hidden switch stored under its own key. The key
				// keeps the mixed case "Ecb".
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xMulticastEcbStatus"]));
			}
			set
			{
				this["EvDo1xMulticastEcbStatus"] = value;
			}
		}

		/// <summary>EvDo1x Multicast Logical Channel Metrics.</summary>
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xMulticastLogicalChannelMetricsName", typeof(Resources))]
		[LocalizedDescription("EvDo1xMulticastLogicalChannelMetricsDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xMulticastLogicalChannelMetrics
		{
			get
			{
				// EvDo1xMulticastLogicalChannelMetrics ends the multicast group and is stored
				// independently of the other three.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xMulticastLogicalChannelMetrics"]));
			}
			set
			{
				this["EvDo1xMulticastLogicalChannelMetrics"] = value;
			}
		}

		/// <summary>EvDo1x DEBUG Display .</summary>
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xDebugDisplayName", typeof(Resources))]
		[LocalizedDescription("EvDo1xDebugDisplayDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xDebugDisplay
		{
			get
			{
				// The summary of EvDo1xDebugDisplay has a stray space before its full stop. The
				// key and resource keys are "EvDo1xDebugDisplay…" with no space, and only those
				// keys are used.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xDebugDisplay"]));
			}
			set
			{
				this["EvDo1xDebugDisplay"] = value;
			}
		}

		///<summary>EvDo1x Tuneaway Information.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xTuneawayInformationName", typeof(Resources))]
		[LocalizedDescription("EvDo1xTuneawayInformationDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xTuneawayInformation
		{
			get
			{
				// EvDo1xTuneawayInformation is visible, while EvDo1xTuneawayRriInformation below
				// is hidden. The two are separate entries.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xTuneawayInformation"]));
			}
			set
			{
				this["EvDo1xTuneawayInformation"] = value;
			}
		}

		/// <summary>EvDo1x Tuneaway RRI Information.</summary>
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xTuneawayRriInformationName", typeof(Resources))]
		[LocalizedDescription("EvDo1xTuneawayRriInformationDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xTuneawayRriInformation
		{
			get
			{
				// "EvDo1xTuneawayRriInformation" can be changed only from code, because
				// Browsable(false) keeps it out of the grid.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xTuneawayRriInformation"]));
			}
			set
			{
				this["EvDo1xTuneawayRriInformation"] = value;
			}
		}

		/// <summary>EvDo1x Connection Termination Statistics.</summary>
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xConnectionTerminationStatisticsName", typeof(Resources))]
		[LocalizedDescription("EvDo1xConnectionTerminationStatisticsDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xConnectionTerminationStatistics
		{
			get
			{
				// EvDo1xConnectionTerminationStatistics is a hidden switch unrelated in storage to
				// the connection attempt and release switches.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xConnectionTerminationStatistics"]));
			}
			set
			{
				this["EvDo1xConnectionTerminationStatistics"] = value;
			}
		}

		/// <summary>EvDo1x Connected State Protocol Stack Statistics.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xConnectedStateProtocolStackStatisticsName", typeof(Resources))]
		[LocalizedDescription("EvDo1xConnectedStateProtocolStackStatisticsDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xConnectedStateProtocolStackStatistics
		{
			get
			{
				// Of the four connected-state statistics switches, only
				// EvDo1xConnectedStateProtocolStackStatistics is Browsable(true). The transmit,
				// Rmac and search ones below are hidden.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xConnectedStateProtocolStackStatistics"]));
			}
			set
			{
				this["EvDo1xConnectedStateProtocolStackStatistics"] = value;
			}
		}

		/// <summary>EvDo1x Connected State Transmit Statistics.</summary>
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xConnectedStateTransmitStatisticsName", typeof(Resources))]
		[LocalizedDescription("EvDo1xConnectedStateTransmitStatisticsDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xConnectedStateTransmitStatistics
		{
			get
			{
				// EvDo1xConnectedStateTransmitStatistics is hidden and reads its own key with the
				// usual cast.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xConnectedStateTransmitStatistics"]));
			}
			set
			{
				this["EvDo1xConnectedStateTransmitStatistics"] = value;
			}
		}

		/// <summary>EvDo1x Connected State Rmac Statistics.</summary>
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xConnectedStateRmacStatisticsName", typeof(Resources))]
		[LocalizedDescription("EvDo1xConnectedStateRmacStatisticsDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xConnectedStateRmacStatistics
		{
			get
			{
				// EvDo1xConnectedStateRmacStatistics is hidden. Its key keeps "Rmac" in mixed
				// case.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xConnectedStateRmacStatistics"]));
			}
			set
			{
				this["EvDo1xConnectedStateRmacStatistics"] = value;
			}
		}

		/// <summary>EvDo1x Connected State Search Statistics.</summary>
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xConnectedStateSearchStatisticsName", typeof(Resources))]
		[LocalizedDescription("EvDo1xConnectedStateSearchStatisticsDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xConnectedStateSearchStatistics
		{
			get
			{
				// EvDo1xConnectedStateSearchStatistics completes the connected-state group and is
				// hidden from the grid.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xConnectedStateSearchStatistics"]));
			}
			set
			{
				this["EvDo1xConnectedStateSearchStatistics"] = value;
			}
		}

		/// <summary>EvDo1x FTC Physical Layer Packet.</summary>
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xFtcPhysicalLayerPacketName", typeof(Resources))]
		[LocalizedDescription("EvDo1xFtcPhysicalLayerPacketDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xFtcPhysicalLayerPacket
		{
			get
			{
				// EvDo1xFtcPhysicalLayerPacket and EvDo1xRtcPhysicalLayerPacket below are a hidden
				// forward/reverse pair, separate from the multicarrier physical-layer switches
				// above.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xFtcPhysicalLayerPacket"]));
			}
			set
			{
				this["EvDo1xFtcPhysicalLayerPacket"] = value;
			}
		}

		/// <summary>EvDo1x RTC Physical Layer Packet.</summary>
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xRtcPhysicalLayerPacketName", typeof(Resources))]
		[LocalizedDescription("EvDo1xRtcPhysicalLayerPacketDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xRtcPhysicalLayerPacket
		{
			get
			{
				// Reads "EvDo1xRtcPhysicalLayerPacket", independent of the Ftc switch.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xRtcPhysicalLayerPacket"]));
			}
			set
			{
				this["EvDo1xRtcPhysicalLayerPacket"] = value;
			}
		}

		/// <summary>EvDo1x Revasufwdstats.</summary>
		[UserScopedSetting()]
		[Browsable(true)]
		[LocalizedDisplayName("EvDo1xRevasufwdstatsName", typeof(Resources))]
		[LocalizedDescription("EvDo1xRevasufwdstatsDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xRevasufwdstats
		{
			get
			{
				// EvDo1xRevasufwdstats is visible, with Browsable(true) written after
				// UserScopedSetting. Its key is all lowercase after the prefix, and the resource
				// keys match that exactly.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xRevasufwdstats"]));
			}
			set
			{
				this["EvDo1xRevasufwdstats"] = value;
			}
		}

		///<summary>EvDo1x Revamufwdstats.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xRevamufwdstatsName", typeof(Resources))]
		[LocalizedDescription("EvDo1xRevamufwdstatsDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xRevamufwdstats
		{
			get
			{
				// "EvDo1xRevamufwdstats" differs from the key above by a single letter. A typo in
				// either literal would silently point at a different entry.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xRevamufwdstats"]));
			}
			set
			{
				this["EvDo1xRevamufwdstats"] = value;
			}
		}

		///<summary>EvDo1x Multirlprevstatistics.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xMultirlprevstatisticsName", typeof(Resources))]
		[LocalizedDescription("EvDo1xMultirlprevstatisticsDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xMultirlprevstatistics
		{
			get
			{
				// EvDo1xMultirlprevstatistics is visible. It is separate from the hidden
				// EvDo1xMultiMRLPRevStats despite the similar name.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xMultirlprevstatistics"]));
			}
			set
			{
				this["EvDo1xMultirlprevstatistics"] = value;
			}
		}

		///<summary>EvDo1x Multirlpfwdstatistics.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xMultirlpfwdstatisticsName", typeof(Resources))]
		[LocalizedDescription("EvDo1xMultirlpfwdstatisticsDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xMultirlpfwdstatistics
		{
			get
			{
				// EvDo1xMultirlpfwdstatistics is the visible forward counterpart, and also
				// separate from the hidden multi-MRLP forward switch.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xMultirlpfwdstatistics"]));
			}
			set
			{
				this["EvDo1xMultirlpfwdstatistics"] = value;
			}
		}

		/// <summary>EvDo1x RxPartialMultirlpPacket.</summary>
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xRxPartialMultirlpPacketName", typeof(Resources))]
		[LocalizedDescription("EvDo1xRxPartialMultirlpPacketDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xRxPartialMultirlpPacket
		{
			// EvDo1xRxPartialMultirlpPacket is hidden. It is distinct from the visible
			// EvDo1xRxPartialRlp.
			get
			{
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xRxPartialMultirlpPacket"]));
			}
			set
			{
				this["EvDo1xRxPartialMultirlpPacket"] = value;
			}
		}

		/// <summary>EvDo1x TxPartialMultirlpPacket.</summary>
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xTxPartialMultirlpPacketName", typeof(Resources))]
		[LocalizedDescription("EvDo1xTxPartialMultirlpPacketDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xTxPartialMultirlpPacket
		{
			get
			{
				// Reads "EvDo1xTxPartialMultirlpPacket", the hidden transmit twin of the key
				// above.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xTxPartialMultirlpPacket"]));
			}
			set
			{
				this["EvDo1xTxPartialMultirlpPacket"] = value;
			}
		}

		/// <summary>EvDo1x Equalizerdata.</summary>
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xEqualizerdataName", typeof(Resources))]
		[LocalizedDescription("EvDo1xEqualizerdataDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xEqualizerdata
		{
			// EvDo1xEqualizerdata and EvDo1xEqualizerc2ibuffer below are two hidden switches with
			// separate entries.
			get
			{
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xEqualizerdata"]));
			}
			set
			{
				this["EvDo1xEqualizerdata"] = value;
			}
		}

		/// <summary>EvDo1x Equalizerc2ibuffer.</summary>
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xEqualizerc2ibufferName", typeof(Resources))]
		[LocalizedDescription("EvDo1xEqualizerc2ibufferDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xEqualizerc2ibuffer
		{
			get
			{
				// "EvDo1xEqualizerc2ibuffer" is stored and read only by code, since a grid does
				// not show it.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xEqualizerc2ibuffer"]));
			}
			set
			{
				this["EvDo1xEqualizerc2ibuffer"] = value;
			}
		}

		///<summary>EvDo1x Revarlgains.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xRevarlgainsName", typeof(Resources))]
		[LocalizedDescription("EvDo1xRevarlgainsDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xRevarlgains
		{
			get
			{
				// EvDo1xRevarlgains and EvDo1xRevarlmetrics below are visible lowercase-style
				// keys. Each string must match the property exactly.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xRevarlgains"]));
			}
			set
			{
				this["EvDo1xRevarlgains"] = value;
			}
		}

		///<summary>EvDo1x Revarlmetrics.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xRevarlmetricsName", typeof(Resources))]
		[LocalizedDescription("EvDo1xRevarlmetricsDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xRevarlmetrics
		{
			get
			{
				// Reads "EvDo1xRevarlmetrics" with the same cast used throughout. An incompatible
				// stored object makes it throw.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xRevarlmetrics"]));
			}
			set
			{
				this["EvDo1xRevarlmetrics"] = value;
			}
		}

		/// <summary>EvDo1x Revarmac3t2presource.</summary>
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xRevarmac3t2presourceName", typeof(Resources))]
		[LocalizedDescription("EvDo1xRevarmac3t2presourceDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xRevarmac3t2presource
		{
			// EvDo1xRevarmac3t2presource is hidden, unlike EvDo1xRevarmac3packetinfo that follows,
			// which is visible.
			get
			{
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xRevarmac3t2presource"]));
			}
			set
			{
				this["EvDo1xRevarmac3t2presource"] = value;
			}
		}

		///<summary>EvDo1x Revarmac3packetinfo.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xRevarmac3packetinfoName", typeof(Resources))]
		[LocalizedDescription("EvDo1xRevarmac3packetinfoDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xRevarmac3packetinfo
		{
			get
			{
				// "EvDo1xRevarmac3packetinfo" is a visible switch whose key contains a digit. It
				// is matched as plain text like the others.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xRevarmac3packetinfo"]));
			}
			set
			{
				this["EvDo1xRevarmac3packetinfo"] = value;
			}
		}

		///<summary>EvDo1x Revarabupdateinfo.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xRevarabupdateinfoName", typeof(Resources))]
		[LocalizedDescription("EvDo1xRevarabupdateinfoDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xRevarabupdateinfo
		{
			get
			{
				// EvDo1xRevarabupdateinfo is separate from EvDo1xMCRABUpdateInfo above. Both
				// appear in a grid as independent choices.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xRevarabupdateinfo"]));
			}
			set
			{
				this["EvDo1xRevarabupdateinfo"] = value;
			}
		}

		///<summary>EvDo1x Drc Arq Dscbuffer.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xDrcArqDscbufferName", typeof(Resources))]
		[LocalizedDescription("EvDo1xDrcArqDscbufferDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xDrcArqDscbuffer
		{
			get
			{
				// EvDo1xDrcArqDscbuffer is visible and distinct from the hidden
				// EvDo1xMCDRCARQDSCBuffer, which uses different casing.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xDrcArqDscbuffer"]));
			}
			set
			{
				this["EvDo1xDrcArqDscbuffer"] = value;
			}
		}

		///<summary>EvDo1x Revamupuserstats.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xRevamupuserstatsName", typeof(Resources))]
		[LocalizedDescription("EvDo1xRevamupuserstatsDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xRevamupuserstats
		{
			get
			{
				// Reads "EvDo1xRevamupuserstats", a visible switch with no coupling to the other
				// Reva keys.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xRevamupuserstats"]));
			}
			set
			{
				this["EvDo1xRevamupuserstats"] = value;
			}
		}

		/// <summary>EvDo1x Fwdlinkpktheaderinfo.</summary>
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xFwdlinkpktheaderinfoName", typeof(Resources))]
		[LocalizedDescription("EvDo1xFwdlinkpktheaderinfoDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xFwdlinkpktheaderinfo
		{
			// EvDo1xFwdlinkpktheaderinfo is hidden and separate from the hidden multicarrier
			// packet-header switch in the LogsCategory block.
			get
			{
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xFwdlinkpktheaderinfo"]));
			}
			set
			{
				this["EvDo1xFwdlinkpktheaderinfo"] = value;
			}
		}

		///<summary>EvDo1x Revarlarqstatus.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xRevarlarqstatusName", typeof(Resources))]
		[LocalizedDescription("EvDo1xRevarlarqstatusDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xRevarlarqstatus
		{
			get
			{
				// EvDo1xRevarlarqstatus and EvDo1xRevarlpktstatus below are visible. They are
				// separate from the earlier EvDo1xMCRLARQStatus and Evdo1xMCRLPktStatus keys.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xRevarlarqstatus"]));
			}
			set
			{
				this["EvDo1xRevarlarqstatus"] = value;
			}
		}

		///<summary>EvDo1x Revarlpktstatus.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xRevarlpktstatusName", typeof(Resources))]
		[LocalizedDescription("EvDo1xRevarlpktstatusDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xRevarlpktstatus
		{
			get
			{
				// "EvDo1xRevarlpktstatus" is read and cast independently of the ARQ-status switch
				// above.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xRevarlpktstatus"]));
			}
			set
			{
				this["EvDo1xRevarlpktstatus"] = value;
			}
		}

		///<summary>EvDo1x Revapcppktstats.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xRevapcppktstatsName", typeof(Resources))]
		[LocalizedDescription("EvDo1xRevapcppktstatsDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xRevapcppktstats
		{
			get
			{
				// EvDo1xRevapcppktstats is visible and stored apart from the hidden
				// EvDo1xMulticarrierPCPPacketStatistics.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xRevapcppktstats"]));
			}
			set
			{
				this["EvDo1xRevapcppktstats"] = value;
			}
		}

		/// <summary>EvDo1x Subtypestreamconfig.</summary>
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xSubtypestreamconfigName", typeof(Resources))]
		[LocalizedDescription("EvDo1xSubtypestreamconfigDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xSubtypestreamconfig
		{
			// EvDo1xSubtypestreamconfig is a hidden, user-scoped switch reachable only from code.
			get
			{
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xSubtypestreamconfig"]));
			}
			set
			{
				this["EvDo1xSubtypestreamconfig"] = value;
			}
		}

		/// <summary>EvDo1x Revaruptclist.</summary>
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xRevaruptclistName", typeof(Resources))]
		[LocalizedDescription("EvDo1xRevaruptclistDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xRevaruptclist
		{
			// EvDo1xRevaruptclist is hidden from the grid but keeps its own persisted entry.
			get
			{
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xRevaruptclist"]));
			}
			set
			{
				this["EvDo1xRevaruptclist"] = value;
			}
		}

		///<summary>EvDo1x Enhmrlpfwdstats.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xEnhmrlpfwdstatsName", typeof(Resources))]
		[LocalizedDescription("EvDo1xEnhmrlpfwdstatsDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xEnhmrlpfwdstats
		{
			get
			{
				// EvDo1xEnhmrlpfwdstats and EvDo1xEnhmrlprevstats below are visible. The
				// packet-level EvDo1xEnhmrlprxpkts and EvDo1xEnhmrlptxpkts that follow are hidden.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xEnhmrlpfwdstats"]));
			}
			set
			{
				this["EvDo1xEnhmrlpfwdstats"] = value;
			}
		}

		///<summary>EvDo1x Enhmrlprevstats.</summary>
		[Browsable(true)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xEnhmrlprevstatsName", typeof(Resources))]
		[LocalizedDescription("EvDo1xEnhmrlprevstatsDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xEnhmrlprevstats
		{
			get
			{
				// Reads "EvDo1xEnhmrlprevstats". It does not affect the forward statistics switch
				// above.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xEnhmrlprevstats"]));
			}
			set
			{
				this["EvDo1xEnhmrlprevstats"] = value;
			}
		}

		/// <summary>EvDo1x Enhmrlprxpkts.</summary>
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xEnhmrlprxpktsName", typeof(Resources))]
		[LocalizedDescription("EvDo1xEnhmrlprxpktsDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xEnhmrlprxpkts
		{
			// EvDo1xEnhmrlprxpkts is hidden, and its entry is separate from the transmit-packet
			// switch below.
			get
			{
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xEnhmrlprxpkts"]));
			}
			set
			{
				this["EvDo1xEnhmrlprxpkts"] = value;
			}
		}

		/// <summary>EvDo1x Enhmrlptxpkts.</summary>
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xEnhmrlptxpktsName", typeof(Resources))]
		[LocalizedDescription("EvDo1xEnhmrlptxpktsDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xEnhmrlptxpkts
		{
			get
			{
				// Reads "EvDo1xEnhmrlptxpkts", a hidden switch set only from code.
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xEnhmrlptxpkts"]));
			}
			set
			{
				this["EvDo1xEnhmrlptxpkts"] = value;
			}
		}

		/// <summary>EvDo1x Enhancedaccessattempt.</summary>
		[UserScopedSetting()]
		[Browsable(false)]
		[LocalizedDisplayName("EvDo1xEnhancedaccessattemptName", typeof(Resources))]
		[LocalizedDescription("EvDo1xEnhancedaccessattemptDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xEnhancedaccessattempt
		{
			// EvDo1xEnhancedaccessattempt is hidden and independent of the visible
			// EvDo1xAccessAttempt.
			get
			{
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xEnhancedaccessattempt"]));
			}
			set
			{
				this["EvDo1xEnhancedaccessattempt"] = value;
			}
		}

		///<summary>EvDo1x Accessprobe.</summary>
		[Browsable(false)]
		[UserScopedSetting()]
		[LocalizedDisplayName("EvDo1xAccessprobeName", typeof(Resources))]
		[LocalizedDescription("EvDo1xAccessprobeDescription", typeof(Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState EvDo1xAccessprobe
		{
			// EvDo1xAccessprobe writes Browsable(false) before UserScopedSetting, the reverse of
			// the other hidden switches. Attribute order has no effect, so it is hidden the same
			// way.
			get
			{
				return ((LogMaskSettingsBase.LogState)(this["EvDo1xAccessprobe"]));
			}
			// This is the last setter in the class. Like every other one, it stores the value
			// under its key with nothing else attached.
			set
			{
				this["EvDo1xAccessprobe"] = value;
			}
		}

		/// <summary>Default constructor.</summary>
		public LogMaskSettingsMsm7850LogMask1()
		{
		}

		/// <summary>Constructor.</summary>
		/// <param name="instanceIdentity">Value defining instance identity.</param>
		public LogMaskSettingsMsm7850LogMask1(string instanceIdentity) : 
				base(instanceIdentity)
		{
		}

		/// <summary>Returns string representation of this instance.</summary>
		/// <returns>String representation of this instance.</returns>
		public override string ToString()
		{
			// Returns string.Empty instead of the type name that object.ToString would give.
			// Anything that prints an instance of this class, such as a grid row or a log line,
			// shows empty text.
			return (string.Empty);
		}

		/// <summary>Constructor for deserialization.</summary>
		/// <param name="info">Serialization information.</param>
		/// <param name="context">Streaming context.</param>
		protected LogMaskSettingsMsm7850LogMask1(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
		}

		/// <summary>Method that populates instance of <see cref="SerializationInfo"/>.</summary>
		/// <param name="info">Serialization information.</param>
		/// <param name="context">Streaming context.</param>
		[System.Security.SecurityCritical]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Only delegates to the base, because this class adds no fields. All switch values
			// live in the base's keyed storage, and the protected (SerializationInfo,
			// StreamingContext) constructor likewise just forwards. If state is ever stored
			// directly in this class, both members must write and read it.
			base.GetObjectData(info, context);
		}
	}
}
