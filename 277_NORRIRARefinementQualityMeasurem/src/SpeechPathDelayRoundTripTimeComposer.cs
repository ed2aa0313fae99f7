/*
 * Turns the speech path delay carried by uplink and downlink audio MOS messages into latency
 * measurements. OnActivate builds a choice task that sends each of the three message kinds to its
 * handler, with the base composer task as the fallback. A decoded MOS message with a delay creates
 * a measurement at the message time. One without a delay marks the output out of context, and one
 * that fails to decode produces nothing. A session state other than StablePlay also marks the
 * output out of context.
 */
using System;
using System.Linq;
using NORRIRA.Decoder.Messages.QualityMeasurement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Equipment.Frames.QualityMeasurement;
using NORRIRA.Equipment.Frames.QualityMeasurement.Enums;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.UeState;
using NORRIRA.InformationElement.SpeechQuality;

namespace NORRIRA.Refinement.QualityMeasurement
{
    /// <summary>
    /// A composer that produces a latency measurement based on received audio MOS messages from which a speech path delay can be retrieved.
    /// </summary>
    [ComposerProducerIdentity((ProducerIdentity)65334)]
    [ComposerDependency(MessageIdentity.SessionStatus)]
    [ComposerDependency(MessageIdentity.AudioMosUplink)]
    [ComposerDependency(MessageIdentity.AudioMosDownlink)]
    public class SpeechPathDelayRoundTripTimeComposer : Shared.SpeechPathDelayRoundTripComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<AudioMosDownlinkMessage>(ie => ie.IsMessage(MessageIdentity.AudioMosDownlink), OnAudioMosDownlinkMessage),
                ComposerTaskBuilder.Receive<AudioMosUplinkMessage>(ie => ie.IsMessage(MessageIdentity.AudioMosUplink), OnAudioMosUplinkMessage),
                ComposerTaskBuilder.Receive<SessionStatusMessage>(ie => ie.IsMessage(MessageIdentity.SessionStatus), OnSessionStatusMessage),
                BaseComposerTask);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new SpeechPathDelayRoundTripTimeComposer();
        }

        private void OnAudioMosDownlinkMessage(AudioMosDownlinkMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A missing delay cannot yield a latency value, so the measurement is marked out
                // of context instead of reusing an earlier value.
                if (msg.SpeechPathDelay != null)
                    Create(msg.UtcTime, Convert.ToInt32(msg.SpeechPathDelay.Value));
                else
                    CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnAudioMosUplinkMessage(AudioMosUplinkMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Uplink and downlink delays feed the same measurement, so each value is emitted
                // in the order its message arrives.
                if (msg.SpeechPathDelay != null)
                    Create(msg.UtcTime, Convert.ToInt32(msg.SpeechPathDelay.Value));
                else
                    CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnSessionStatusMessage(SessionStatusMessage msg)
        {
            // Leaving StablePlay ends any valid latency context until the next MOS message brings
            // a delay.
            if (msg.Status != SessionStatus.StablePlay)
                CreateOutOfContext(msg.UtcTime);
        }
    }
}
