/*
 * Computes an audio RTP lost-packet rate from HiSilicon RTP event messages, but only while the
 * latest CallDomain element reported a packet-switched call. Sequence numbers accumulate in a
 * LostPacketCalculator, and whenever the whole-second offset from the first recorded message time
 * changes, the lost and sampled counts give one rate value and the counters are cleared. A
 * CallDomain update resets the packet-switched flag and writes an out-of-context record when the
 * domain is not Packet or not in context.
 */
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Data;

namespace NORRIRA.Refinement.HiSilicon.Data
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.ImsSipIdRtpEvent)]
    [ComposerDependency(InformationElementIdentity.CallDomain)]
    public class RtpLostPacketsRateComposer : Shared.RtpLostPacketsRateComposer
    {
        public RtpLostPacketsRateComposer() : base()
        {
            this.audioCalculator = new LostPacketCalculator(MediaType.Audio, 5);
        }

        private readonly LostPacketCalculator audioCalculator;
        /// <summary>
        /// Starts false, so RTP events are ignored until a CallDomain element with the Packet value
        /// arrives.
        /// </summary>
        private bool callDomainPacketSwitched;

        protected override IComposerTask OnActivate()
        {
            return
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<HiSiliconImsSipIdRtpEvent>
                        (
                            msg => msg.IsMessage(MessageIdentity.ImsSipIdRtpEvent),
                            OnHiSiliconImsSipIdRtpEvent
                        ),
                    ComposerTaskBuilder.Receive<CallDomain>(ie => ie.IsInformationElement(InformationElementIdentity.CallDomain), OnCallDomain),
                    SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new RtpLostPacketsRateComposer();
        }

        private void OnCallDomain(CallDomain ie)
        {
            // Reset first, so any non-packet or out-of-context domain stops rate calculation until
            // a later Packet value.
            this.callDomainPacketSwitched = false;

            if (ie.IsNotNullAndInContext())
            {
                if (ie.Value == CallDomainValue.Packet)
                {
                    this.callDomainPacketSwitched = true;
                }
                else
                {
                    this.CreateRtpLostPacketsRateAudioOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                this.CreateRtpLostPacketsRateAudioOutOfContext(ie.UtcTime);
            }
        }

        private void OnHiSiliconImsSipIdRtpEvent(HiSiliconImsSipIdRtpEvent msg)
        {
            int currentSeconds;

            // All three conditions must hold; a missing optional section or a non-packet domain
            // skips the message entirely, including setting the reference time.
            if (msg.TryDecodeMessage() && msg.OptionalCorrect != null && this.callDomainPacketSwitched)
            {
                this.audioCalculator.AddSequenceNumber(msg.OptionalCorrect.RtpSequenceNumber);

                if (this.audioCalculator.FirstDateTime.HasValue)
                {
                    // Whole seconds since the first message, made absolute so earlier timestamps
                    // still give a non-negative count; a message 3.7 s after the first gives 3.
                    currentSeconds = (int)System.Math.Floor(System.Math.Abs((msg.UtcTime.Time - this.audioCalculator.FirstDateTime.Value).TotalSeconds));

                    // A rate is written only when this count differs from the stored one, so at
                    // most one value per distinct second offset.
                    if (currentSeconds != this.audioCalculator.SecondsSincefirstDateTime)
                    {
                        this.audioCalculator.SecondsSincefirstDateTime = currentSeconds;

                        // With no samples the ratio would divide by zero, so an out-of-context
                        // record is written instead.
                        if (this.audioCalculator.SamplesCount <= 0)
                        {
                            this.CreateRtpLostPacketsRateAudioOutOfContext(msg.UtcTime);
                        }
                        else
                        {
                            // Lost packets over samples as a ratio; 2 lost out of 50 samples gives
                            // 0.04.
                            this.CreateRtpLostPacketsRateAudio(msg.UtcTime, new PercentageValue((double)audioCalculator.LostPacketCount / audioCalculator.SamplesCount, Unit.Ratio));
                        }
                        this.audioCalculator.ClearCounters();
                    }
                }

                // The first accepted message only sets the reference time, and because its
                // sequence number was added above it counts toward the first interval.
                if (!this.audioCalculator.FirstDateTime.HasValue)
                {
                    this.audioCalculator.FirstDateTime = msg.UtcTime.Time;
                }
            }
        }
    }
}
