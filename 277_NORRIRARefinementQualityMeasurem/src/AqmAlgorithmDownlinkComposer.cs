/*
 * Turns decoded downlink audio MOS messages into algorithm-type values for the inherited composer,
 * and marks the value out of context when an AQM session stops. OnActivate wires two Receive tasks
 * and the base class task into one Choice, and each handler calls an inherited Create method
 * stamped with the message's UTC time.
 */
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.QualityMeasurement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using decoderFrames = NORRIRA.Equipment.Frames.QualityMeasurement;



namespace NORRIRA.Refinement.QualityMeasurement
{
    /// <summary>
    /// The two dependencies name the same identities that the Receive filters in OnActivate test.
    /// </summary>
    [ComposerDependency(MessageIdentity.AqmAudioMosDownlink)]
    [ComposerDependency(MessageIdentity.AqmSessionStatus)]
    [ComposerProducerIdentityAttribute(ProducerIdentity.NORRIRA_Refinement)]
    public class AqmAlgorithmDownlinkComposer : Shared.AqmAlgorithmDownlinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            IComposerTask[] tasks = new IComposerTask[3];

            tasks[0] = ComposerTaskBuilder.Receive<AudioMosDownlinkMessage>(ie => ie.IsMessage(MessageIdentity.AqmAudioMosDownlink), OnAudioMosDownlinkMessage);
            tasks[1] = ComposerTaskBuilder.Receive<SessionStatusMessage>(ie => ie.IsMessage(MessageIdentity.AqmSessionStatus), OnSessionStatusMessage);
            tasks[2] = this.BaseComposerTask;
            
            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new AqmAlgorithmDownlinkComposer();
        }

        /// <summary>
        /// A message that fails TryDecodeMessage is dropped with no output; otherwise the algorithm
        /// is mapped with GetAqmAlgorithmType and handed to CreateIfChanged.
        /// </summary>
        private void OnAudioMosDownlinkMessage(AudioMosDownlinkMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                CreateIfChanged(msg.UtcTime, msg.MosAlgorithm.GetAqmAlgorithmType());
            }
        }

        /// <summary>
        /// Only a Stopped status produces output; any other status is ignored.
        /// </summary>
        private void OnSessionStatusMessage(SessionStatusMessage msg)
        {
            if (msg.Status == decoderFrames.Enums.SessionStatus.Stopped)
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }

    }
}
