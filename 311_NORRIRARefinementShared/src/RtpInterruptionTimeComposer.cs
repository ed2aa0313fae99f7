/*
 * Measures how long RTP media stops across a signalling event treated as a handover during a
 * packet-switched call, separately for audio and video. Signalling received through
 * SharedComposerTask raises per-medium handover flags, tracks whether a call is active and records
 * the current speech codec. RTP packets enter through the protected OnRtpAudioPayload and
 * OnRtpVideoPayload, and audio packets are first classified as speech or silence. The next packet
 * after a flagged event may report the gap since the previous packet via
 * CreateRtpInterruptionTimeAudio or CreateRtpInterruptionTimeVideo, and it clears that flag either
 * way.
 */
namespace NORRIRA.Refinement.Shared
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.InformationElement;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Utility;
	using InformationElements = NORRIRA.InformationElement;

	/// <summary>
	/// Composes <see cref="InformationElements.RtpInterruptionTime"/>.
	/// </summary>
	[ComposerDependency(InformationElementIdentity.CallDomain)]
	[ComposerDependency(InformationElementIdentity.SpeechCodec)]
	[ComposerDependency(InformationElementIdentity.WcdmaVoipPort)]
	[ComposerDependency(InformationElementIdentity.WcdmaVideoPort)]
	[ComposerDependency(InformationElementIdentity.MobilityControlInfoLte)]
	[ComposerDependency(InformationElementIdentity.MobilityControlInfoUmts)]
	[ComposerDependency(InformationElementIdentity.MeasurementReportLte)]
	[ComposerDependency(InformationElementIdentity.UmtsMeasurementReport)]
	[ComposerDependency(InformationElementIdentity.RrcConnectionSetup)]
	[ComposerDependency(InformationElementIdentity.RrcConnectionReconfigurationLte)]
	[ComposerDependency(InformationElementIdentity.RrcConnectionReconfiguration)]
	[ComposerDependency(InformationElementIdentity.RrcConnectionReestablishment)]
	public abstract class RtpInterruptionTimeComposer : NORRIRA.InformationElement.RtpInterruptionTimeComposer
	{
		/// <summary>
		/// Maps each listed codec to a silence test on the raw RTP payload; codecs not listed fall
		/// back to the size check in OnRtpAudioPayload. The lambdas read the pattern fields only
		/// when called, which matters because static fields initialize in textual order and the
		/// patterns are declared below this dictionary.
		/// </summary>
		private static readonly Dictionary<SpeechCodecValue, Func<IList<byte>, bool>> SilenceIndicationPredicates = new Dictionary<SpeechCodecValue, Func<IList<byte>, bool>>
		{
			{ SpeechCodecValue.FullRateV1, (d) => GsmFrSidPattern.IsMatch(d) },
			{ SpeechCodecValue.FullRateV2, (d) => GsmEfrSidPattern.IsMatch(d) },
			{ SpeechCodecValue.HalfRate, (d) => GsmHrSidPattern.IsMatch(d) },
			{ SpeechCodecValue.AmrFullRate, IsAmrNbSilenceIndicationFrame },
			{ SpeechCodecValue.AmrHalfRate, IsAmrNbSilenceIndicationFrame },
			{ SpeechCodecValue.AmrWideBand, IsAmrWbSilenceIndicationFrame },
			{ SpeechCodecValue.AmrWideBandHalfRate, IsAmrWbSilenceIndicationFrame }
		};

		private static readonly BitPatternMatcher GsmHrSidPattern = new BitPatternMatcher(
			true,
			new[]
			{
				33, 34, 35, 36, 37, 38, 39, 40, 41, 42, 43, 44, 45, 46, 47, 48, 49, 50, 51, 52, 53, 54, 55, 56,
				57, 58, 59, 60, 61, 62, 63, 64, 65, 66, 67, 68, 69, 70, 71, 72, 73, 74, 75, 76, 77, 78, 79, 80,
				81, 82, 83, 84, 85, 86, 87, 88, 89, 90, 91, 92, 93, 94, 95, 96, 97, 98, 99, 100, 101, 102, 103, 104,
				105, 106, 107, 108, 109, 110, 111
			});

		private static readonly BitPatternMatcher GsmFrSidPattern = new BitPatternMatcher(
			false,
			new[]
			{
				57, 58, 60, 61, 63, 64, 66, 67, 69, 70, 72, 73, 75, 76, 78, 79, 81, 82,
				84, 85, 87, 88, 90, 91, 93, 94, 113, 114, 116, 117, 119, 120, 122, 123, 125, 126, 128, 129,
				131, 132, 134, 135, 137, 138, 140, 141, 143, 144, 146, 147, 149, 150, 169, 170, 172, 173, 175, 176,
				178, 179, 181, 182, 184, 185, 187, 188, 190, 191, 193, 194, 196, 197, 199, 200, 202, 203, 205, 206,
				225, 226, 228, 229, 231, 232, 234, 235, 237, 240, 243, 246, 249, 252, 255, 258, 261
			});

		private static readonly BitPatternMatcher GsmEfrSidPattern = new BitPatternMatcher(
			true,
			new[]
			{
				45, 46, 48, 49,
				50, 51, 52, 53, 54, 55, 56, 57, 58, 59, 60, 61, 62, 63, 64, 65, 66, 67, 68, 94,
				95, 96, 98, 99, 100, 101, 102, 103, 104, 105, 106, 107, 108, 109, 110, 111, 112, 113, 114, 115,
				116, 117, 118, 148, 149, 150, 151, 152, 153, 154, 155, 156, 157, 158, 159, 160, 161, 162, 163, 164,
				165, 166, 167, 168, 169, 170, 171, 196, 197, 198, 199, 200, 201, 202, 203, 204, 205, 206, 207, 208,
				209, 212, 213, 214, 215, 216, 217, 218, 219, 220, 221
			});
		/// <summary>
		/// Set only by OnCallDomain; while false, no reference times are kept, so no interruption
		/// can be reported.
		/// </summary>
		private bool activeCall = false;
		/// <summary>
		/// Time of the last audio talkspurt packet, or null when there is no usable reference
		/// (marker bit, silence frame or inactive call).
		/// </summary>
		private UtcTime lastReceivedAudioPacketTime = null;
		private UtcTime lastReceivedVideoPacketTime = null;
		/// <summary>
		/// Raised by OnHandover and cleared by the next audio packet of any kind, so several events
		/// before that packet still yield at most one measurement.
		/// </summary>
		private bool handoverEventReceivedAudio = false;
		private bool handoverEventReceivedVideo = false;
		/// <summary>
		/// Null when no codec is known or the last codec element was out of context, which forces
		/// the payload-size fallback.
		/// </summary>
		private SpeechCodecValue? currentSpeechCodec = null;

		[SuppressMessage(
			"Microsoft.Maintainability",
			"CA1502",
			Justification = "This is the pattern we use and it is easily maintained")]
		protected virtual IComposerTask SharedComposerTask
		{
			get
			{
				// Ten signalling identities all route to OnHandover; only CallDomain and
				// SpeechCodec update other state.
				return ComposerTaskBuilder.Choice(
					ComposerTaskBuilder.Receive<IIdentifiable>(
						(ie) => ie.IsInformationElement(InformationElementIdentity.MobilityControlInfoLte),
						OnHandover),
					ComposerTaskBuilder.Receive<IIdentifiable>(
						(ie) => ie.IsInformationElement(InformationElementIdentity.MobilityControlInfoUmts),
						OnHandover),
					ComposerTaskBuilder.Receive<IIdentifiable>(
						ie => ie.IsInformationElement(InformationElementIdentity.WcdmaVoipPort),
						OnHandover),
					ComposerTaskBuilder.Receive<IIdentifiable>(
						ie => ie.IsInformationElement(InformationElementIdentity.WcdmaVideoPort),
						OnHandover),
					ComposerTaskBuilder.Receive<IIdentifiable>(
						ie => ie.IsInformationElement(InformationElementIdentity.MeasurementReportLte), 
						OnHandover),
					ComposerTaskBuilder.Receive<IIdentifiable>(
						ie => ie.IsInformationElement(InformationElementIdentity.UmtsMeasurementReport), 
						OnHandover),
					ComposerTaskBuilder.Receive<IIdentifiable>(
						ie => ie.IsInformationElement(InformationElementIdentity.RrcConnectionSetup), 
						OnHandover),
					ComposerTaskBuilder.Receive<IIdentifiable>(
						ie => ie.IsInformationElement(InformationElementIdentity.RrcConnectionReconfigurationLte), 
						OnHandover),
					ComposerTaskBuilder.Receive<IIdentifiable>(
						ie => ie.IsInformationElement(InformationElementIdentity.RrcConnectionReconfiguration), 
						OnHandover),
					ComposerTaskBuilder.Receive<IIdentifiable>(
						ie => ie.IsInformationElement(InformationElementIdentity.RrcConnectionReestablishment), 
						OnHandover),
					ComposerTaskBuilder.Receive<CallDomain>(
						ie => ie.IsInformationElement(InformationElementIdentity.CallDomain),
						OnCallDomain),
					ComposerTaskBuilder.Receive<SpeechCodec>(
						ie => ie.IsInformationElement(InformationElementIdentity.SpeechCodec),
						ie => { this.currentSpeechCodec = ie.InContext ? (SpeechCodecValue?)ie.Value : null; })
				);
			}
		}

		/// <summary>
		/// Example: a talkspurt packet at 10.000 s, a handover, then a talkspurt at 10.250 s
		/// reports 0.250 s. If a silence frame comes first instead, the flag is cleared with no
		/// report, because silence also nulls the reference time.
		/// </summary>
		protected void OnVoipMessage(UtcTime utcTime, bool isTalkspurt)
		{
			if (this.handoverEventReceivedAudio)
			{
				if (this.activeCall && this.lastReceivedAudioPacketTime != null && isTalkspurt)
				{
					this.CreateRtpInterruptionTimeAudio(utcTime, new Duration(utcTime - this.lastReceivedAudioPacketTime));
				}

				// Cleared even when nothing was reported, so a later packet is not measured
				// against this event.
				this.handoverEventReceivedAudio = false;
			}

			this.lastReceivedAudioPacketTime = this.activeCall && isTalkspurt ? utcTime : null;
		}

		/// <summary>
		/// A marker packet drops the reference time before the check, so a marker arriving right
		/// after a handover produces no measurement.
		/// </summary>
		protected void OnRtpAudioPayload(UtcTime utcTime, bool marker, IList<byte> payload)
		{
			if (marker)
			{
				this.lastReceivedAudioPacketTime = null;
			}

			// When the codec is unknown or unmapped, a payload under 14 bytes is treated as
			// silence; a 13-byte payload counts as silence and 14 bytes as speech.
			var isSilenceIndicationFrame =
				this.currentSpeechCodec.HasValue &&
				SilenceIndicationPredicates.TryGetValue(
					this.currentSpeechCodec.Value,
					out Func<IList<byte>, bool> predicate)
					? predicate(payload)
					: payload.Count < 14; // Try to determine based on packet size if it's about to be a SID frame since there is no check for the codec

			this.OnVoipMessage(utcTime, !isSilenceIndicationFrame);
		}

		/// <summary>
		/// Same gap logic as audio but with no silence test: every video packet counts and becomes
		/// the new reference while a call is active.
		/// </summary>
		protected void OnRtpVideoPayload(UtcTime utcTime, bool marker)
		{
			if (marker)
			{
				this.lastReceivedVideoPacketTime = null;
			}

			if (this.handoverEventReceivedVideo)
			{
				if (this.activeCall && this.lastReceivedVideoPacketTime != null)
				{
					this.CreateRtpInterruptionTimeVideo(
						utcTime, new Duration(utcTime - this.lastReceivedVideoPacketTime));
				}
			}

			this.lastReceivedVideoPacketTime = this.activeCall ? utcTime : null;
			// Reset after the reference time update, so each handover is measured against at most
			// one video packet.
			this.handoverEventReceivedVideo = false;
		}

		/// <summary>
		/// Only sets flags; the measurement itself waits for the next RTP packet of each medium.
		/// </summary>
		protected virtual void OnHandover(IIdentifiable identifiable)
		{
			this.handoverEventReceivedAudio = true;
			this.handoverEventReceivedVideo = true;
		}

		private void OnCallDomain(CallDomain ie)
		{
			// A call counts as active only while the call domain is in context and not
			// circuit-switched, since RTP is carried in the packet-switched domain.
			this.activeCall = ie.InContext && ie.Value != CallDomainValue.Cs;
		}

		/// <summary>
		/// The payload length is mapped to an AMR narrowband rate; the frame counts as silence only
		/// when that rate is SpeechLost, and lengths the helper cannot map count as speech.
		/// </summary>
		private static bool IsAmrNbSilenceIndicationFrame(IList<byte> data)
		{
			if (RtpPacketSizeToAmrCodecRateHelper.TryGetNarrowbandValue(data.Count, out AmrCodecValue codec))
			{
				return codec == AmrCodecValue.SpeechLost;
			}

			return false;
		}

		/// <summary>
		/// Same rule as the narrowband check but using the wideband size table.
		/// </summary>
		private static bool IsAmrWbSilenceIndicationFrame(IList<byte> data)
		{
			if (RtpPacketSizeToAmrCodecRateHelper.TryGetWidebandValue(data.Count, out AmrCodecValue codec))
			{
				return codec == AmrCodecValue.SpeechLost;
			}

			return false;
		}
	}
}
