/*
 * Measures how long downlink speech stops during an LTE-to-UMTS voice handover: the gap from the
 * last downlink RTP packet to the first usable UMTS downlink vocoder frame. A mobility-from-EUTRA
 * command, a UMTS RRC message and a downlink RTP packet each fill one piece of shared state. Only
 * once all three are set does a vocoder frame count; it ends the measurement and resets the state.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm.Events.Handover
{
	[ComposerDependency(MessageIdentity.QualcommLteEmmMobilityFromEutraCommand)]
	[ComposerDependency(MessageIdentity.QualcommUmtsDlVocoder)]
	[ComposerProducerIdentity(ProducerIdentity.QualcommLncDecoder)]
	[ComposerDependency(MessageIdentity.QualcommUmtsDlVocoderVersion2)]
	[ComposerDependency(MessageIdentity.QualcommUmtsRrcMessage)]
	[ComposerDependency(MessageIdentity.QualcommUmtsRrcAbstractSyntaxMessage1Version2)]
	[ComposerDependency(MessageIdentity.RealtimeTransportProtocol)]
	public class SrvccHandoverUserPlaneInterruptionTimeComposer : global::NORRIRA.InformationElement.SrvccHandoverUserPlaneInterruptionTimeComposer
	{
		/// <summary>
		/// Upper bound on a credible gap; an interval of 5000 ms or more yields no event.
		/// </summary>
		private const double SanityPeriodMilliseconds = 5000;
		private MessageTimeCombo handoverAttemptTime;
		private MessageTimeCombo latestRtpDownlinkMessageTime;
		private bool handoverToUtranInProgress = false;

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<DecodedMessage>(msg => msg.IsMessage(MessageIdentity.QualcommLteEmmMobilityFromEutraCommand), OnEpsMobilityFromEutraCommand),
				ComposerTaskBuilder.Receive<DecodedMessage>(msg => msg.IsMessage(MessageIdentity.QualcommUmtsRrcMessage), OnHandoverToUtranCommand),
				ComposerTaskBuilder.Receive<DecodedMessage>(msg => msg.IsMessage(MessageIdentity.QualcommUmtsRrcAbstractSyntaxMessage1Version2), OnHandoverCommand),
				ComposerTaskBuilder.Receive<DecodedMessage>(msg => msg.IsMessage(MessageIdentity.RealtimeTransportProtocol), OnRtpMessage),
				ComposerTaskBuilder.Receive<QualcommUmtsDlVocoder>(msg => msg.IsMessage(MessageIdentity.QualcommUmtsDlVocoder), OnQualcommUmtsDlVocoder),
				ComposerTaskBuilder.Receive<QualcommUmtsDlVocoderVersion2>(msg => msg.IsMessage(MessageIdentity.QualcommUmtsDlVocoderVersion2), OnQualcommUmtsDlVocoderVersion2));
		}

		protected override IComposer OnCreateDefault()
		{
			return new SrvccHandoverUserPlaneInterruptionTimeComposer();
		}

		private void OnEpsMobilityFromEutraCommand(DecodedMessage msg)
		{
			// Only its presence is checked, as a gate in IsPendingSrvccHandover; the gap is
			// measured from the RTP time, not from this one.
			handoverAttemptTime = msg.CombinedMessageTime;
		}

		private void OnHandoverToUtranCommand(DecodedMessage msg)
		{
			// The message content is not inspected; any message with this identity marks the
			// handover as started.
			handoverToUtranInProgress = true;
		}

		private void OnHandoverCommand(DecodedMessage msg)
		{
			handoverToUtranInProgress = true;
		}

		private void OnRtpMessage(DecodedMessage msg)
		{
			// Each downlink packet overwrites the time, so the gap starts at the last packet seen
			// before the vocoder frame.
			if (msg.Direction == MessageDirection.Downlink)
				latestRtpDownlinkMessageTime = msg.CombinedMessageTime;
		}

		private void OnQualcommUmtsDlVocoder(QualcommUmtsDlVocoder msg)
		{
			// A frame that fails to decode, arrives before the handover is pending or carries no
			// speech leaves the state untouched, so a later frame can still end the gap.
			if (msg.TryDecodeMessage() && IsPendingSrvccHandover())
				if (IsValidSpeechFrameType(msg.FrameType))
					ExaminePreconditionsAndCreateEvent(msg.CombinedMessageTime);
		}

		private void OnQualcommUmtsDlVocoderVersion2(QualcommUmtsDlVocoderVersion2 msg)
		{
			if (msg.TryDecodeMessage())
			{
				if (IsPendingSrvccHandover())
					if (IsValidSpeechFrameType(msg))
						ExaminePreconditionsAndCreateEvent(msg.CombinedMessageTime);
			}
		}

		private void Reset()
		{
			handoverToUtranInProgress = false;
			handoverAttemptTime = null;
			latestRtpDownlinkMessageTime = null;
		}

		private bool IsPendingSrvccHandover()
		{
			return (handoverToUtranInProgress && (handoverAttemptTime != null) && (latestRtpDownlinkMessageTime != null));
		}

		private static bool IsValidSpeechFrameType(FrameTypeVersion1 frameType)
		{
			return ((frameType != FrameTypeVersion1.NoData) && (frameType != FrameTypeVersion1.Erasure) && (frameType != FrameTypeVersion1.Blank));
		}

		private static bool IsValidSpeechFrameType(QualcommUmtsDlVocoderVersion2 msg)
		{
			// Only the first codec block present is judged, in the order AMR, AMR-WB, EFR/FR, half
			// rate.
			if (msg.OptionalAmr != null)
				return (msg.OptionalAmr.FrameType != FrameTypeAmrRx.NoData);

			if (msg.OptionalAmrWb != null)
				return (msg.OptionalAmrWb.FrameType != FrameTypeAmrWbRx.NoData);

			if (msg.OptionalEfrFr != null)
				return (msg.OptionalEfrFr.BfiEfrFr != 1);

			// With no codec block at all the frame is accepted; a half-rate block is rejected only
			// when BfiHr is 1.
			return (msg.OptionalHalfRate == null) || (msg.OptionalHalfRate.BfiHr != 1);
		}

		private void ExaminePreconditionsAndCreateEvent(MessageTimeCombo messageTime)
		{
			// For example, RTP at 10.000 s and the vocoder frame at 10.320 s give 320 ms and an
			// event; a 6000 ms gap gives an invalid duration and no event.
			Duration duration = CalculateDuration(messageTime);
			if (duration.IsValid)
				Create(messageTime.UtcTime, duration);

			// Runs whether or not an event was made, so the next measurement needs all three
			// inputs again.
			Reset();
		}

		private Duration CalculateDuration(MessageTimeCombo messageTime)
		{
			if (latestRtpDownlinkMessageTime != null)
			{
				var interval = messageTime.Delta(latestRtpDownlinkMessageTime);
				if (interval.TotalMilliseconds < SanityPeriodMilliseconds)
					return new Duration(interval);
			}
			return Duration.InvalidValue;
		}
	}
}
