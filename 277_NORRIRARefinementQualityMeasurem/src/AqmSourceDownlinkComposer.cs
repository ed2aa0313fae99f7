/*
 * Turns decoded downlink audio MOS messages into AQM source-type values for the inherited
 * composer, and marks the value out of context when an AQM session stops. Both handlers are joined
 * with the base class task in one Choice, and both stamp their output with the message's UTC time.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Decoder.Messages.QualityMeasurement;
using NORRIRA.Refinement.Utility;
using decoderFrames = NORRIRA.Equipment.Frames.QualityMeasurement;

namespace NORRIRA.Refinement.QualityMeasurement
{
    [ComposerDependency(MessageIdentity.AqmAudioMosDownlink)]
    [ComposerDependency(MessageIdentity.AqmSessionStatus)]
    [ComposerProducerIdentityAttribute(ProducerIdentity.NORRIRA_Refinement)]
    public class AqmSourceDownlinkComposer : Shared.AqmSourceDownlinkComposer
    {
        #region IComposer Members

        protected override IComposerTask OnActivate()
        {

            IComposerTask[] tasks = new IComposerTask[3];

            tasks[0] = ComposerTaskBuilder.Receive<AudioMosDownlinkMessage>(ie => ie.IsMessage(MessageIdentity.AqmAudioMosDownlink), OnAudioMosDownlinkMessage);
            tasks[1] = ComposerTaskBuilder.Receive<SessionStatusMessage>(ie => ie.IsMessage(MessageIdentity.AqmSessionStatus), OnSessionStatusMessage);
            tasks[2] = BaseComposerTask;
            return ComposerTaskBuilder.Choice(tasks);
        }

        /// <summary>
        /// Returns a new instance rather than this one, so the copy starts from default state.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new AqmSourceDownlinkComposer();
        }



        #endregion

        /// <summary>
        /// Messages failing TryDecodeMessage produce nothing; decoded ones map Source through
        /// GetAqmSourceType and pass the result to CreateIfChanged.
        /// </summary>
        private void OnAudioMosDownlinkMessage(AudioMosDownlinkMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                CreateIfChanged(msg.UtcTime, msg.Source.GetAqmSourceType());
            }
        }

        /// <summary>
        /// Statuses other than Stopped are ignored here.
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
