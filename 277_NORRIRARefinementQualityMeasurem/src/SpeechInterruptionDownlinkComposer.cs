/*
 * Sorts downlink speech interruption readings into interruption states. OnActivate loads the
 * configuration and then builds a choice task. The task sends speech interruption downlink
 * messages and session status messages to their handlers, and falls back to the base composer
 * task. A decoded reading is reported as NoAudioDegradedByDistortion, as AudioPresent, or as out
 * of context, depending on its two frame powers and two configured thresholds. Any session state
 * other than StablePlay also marks the output out of context.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.QualityMeasurement;
using NORRIRA.Equipment.Frames.QualityMeasurement;
using NORRIRA.Equipment.Frames.QualityMeasurement.Enums;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.QualityMeasurement
{
    /// <summary>
    /// Speech Interruption Composer for downlink.  
    /// </summary>
    [ComposerProducerIdentity((ProducerIdentity)65334)]
    [ComposerDependency(MessageIdentity.SessionStatus)]
    [ComposerDependency(MessageIdentity.SpeechInterruptionDownlink)]
    public class SpeechInterruptionDownlinkComposer : Shared.SpeechInterruptionDownlinkComposer
    {
        /// <summary>
        /// Only OnActivate assigns this, so the message handlers depend on activation having run
        /// first.
        /// </summary>
        private QualityMeasurementRefinementConfigurationSection config;
        protected override IComposerTask OnActivate()
        {
            // The configuration is loaded before the task is built, so every handler it dispatches
            // to can read the thresholds.
            config = QualityMeasurementRefinementConfigurationSection.CreateConfigurationSection();
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<SpeechInterruptionDownlinkMessage>(msg => msg.IsMessage(MessageIdentity.SpeechInterruptionDownlink),
                                   OnSpeechInterruptionDownlinkMessage),
                                   ComposerTaskBuilder.Receive<SessionStatusMessage>(msg => msg.IsMessage(MessageIdentity.SessionStatus),
                                   OnSessionStatusMessage),
                                   BaseComposerTask
                                   );
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new SpeechInterruptionDownlinkComposer();
        }

        private void OnSpeechInterruptionDownlinkMessage(SpeechInterruptionDownlinkMessage msg)
        {
            // A message that fails to decode produces no output and leaves the current state as it
            // is.
            if (msg.TryDecodeMessage())
            {
                // If either power carries the InvalidFramePower marker, the reading is unusable,
                // so no threshold comparison is attempted.
                if ((msg.DegradedFramePower == SpeechInterruptionDownlinkFrame.InvalidFramePower) ||
                   (msg.ReferenceFramePower == SpeechInterruptionDownlinkFrame.InvalidFramePower))
                {
                    CreateOutOfContext(msg.UtcTime);
                    return;
                }
                else
                {
                    //Set to Degraded if Degraded is greater than threshold
                    //This voice is inaudible or severly impaired
                    if (msg.DegradedFramePower > config.SpeechInterruptionDownlinkDegradedSilenceThreshold)
                    {
                        // The degraded power is checked before the reference power, so distortion
                        // wins even when the reference is quiet. For example, with a silence
                        // threshold of 10 and a degraded power of 12, this branch is taken
                        // whatever the reference power is.
                        CreateIfChanged(msg.UtcTime, SpeechInterruptionType.NoAudioDegradedByDistortion);
                        return;
                    }
                    else
                    {
                        //Valid reading is greater than threshold
                        //This means someone is talking
                        if (msg.ReferenceFramePower < config.SpeechInterruptionDownlinkReferenceVoiceThreshold)
                        {
                            // A reference power below the voice threshold means no speech is being
                            // sent, so the reading is marked out of context rather than
                            // AudioPresent.
                            CreateOutOfContext(msg.UtcTime);
                            return;
                        }
                        else
                            CreateIfChanged(msg.UtcTime, SpeechInterruptionType.AudioPresent);
                    }
                }
            }
        }

        private void OnSessionStatusMessage(SessionStatusMessage msg)
        {
            // Any session state other than StablePlay invalidates the interruption state until new
            // readings arrive.
            if (msg.Status != SessionStatus.StablePlay)
                CreateOutOfContext(msg.UtcTime);
        }
    }
}
