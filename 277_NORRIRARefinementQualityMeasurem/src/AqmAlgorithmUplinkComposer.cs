/*
 * Turns decoded AudioMosUplinkMessage records into uplink algorithm-type values and marks the
 * value out of context when a measurement session stops. OnActivate puts both message handlers
 * into one choice with the base class's task, and each handler passes the message time to the
 * inherited CreateIfChanged or CreateOutOfContext.
 */
using NORRIRA.Decoder.Messages.QualityMeasurement;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.QualityMeasurement
{
    [ComposerDependencyAttribute(MessageIdentity.AudioMosUplink)]
    [ComposerDependencyAttribute(MessageIdentity.SessionStatus)]
    [ComposerProducerIdentityAttribute(ProducerIdentity.QualityMeasurement)] // was NORRIRA: its messages come from 119's quality measurement producer only
    public class AqmAlgorithmUplinkComposer : Shared.AqmAlgorithmUplinkComposer
    {
        public AqmAlgorithmUplinkComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<AudioMosUplinkMessage>(ie => ie.IsMessage(MessageIdentity.AudioMosUplink), OnAudioMosUplinkMessage),
                ComposerTaskBuilder.Receive<SessionStatusMessage>(ie => ie.IsMessage(MessageIdentity.SessionStatus), OnSessionStatusMessage),
                BaseComposerTask);
        }

        /// <summary>
        /// Returns a new instance; this class keeps no state of its own to carry over.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new AqmAlgorithmUplinkComposer();
        }

        private void OnAudioMosUplinkMessage(AudioMosUplinkMessage msg)
        {
            // A message that fails to decode yields no value; otherwise its MosAlgorithm is mapped
            // through Utility.GetAqmAlgorithmType and stamped with the message time.
            if (msg.TryDecodeMessage())
            {
                CreateIfChanged(msg.UtcTime, Utility.GetAqmAlgorithmType(msg.MosAlgorithm));
            }
        }

        private void OnSessionStatusMessage(SessionStatusMessage msg)
        {
            // Only a Stop status has an effect; every other session status is ignored.
            if (msg.Status == NORRIRA.Equipment.Frames.QualityMeasurement.Enums.SessionStatus.Stop)
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
