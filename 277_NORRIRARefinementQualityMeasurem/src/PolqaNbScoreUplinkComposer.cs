/*
 * Produces POLQA narrowband audio MOS results from decoded uplink MOS messages, tagging each with
 * a media bearer type derived from the message source and the latest RadioTechnology element seen.
 * OnActivate joins three Receive tasks and the base class task in one Choice. RadioTechnology
 * elements only update a field, while MOS and session-status messages produce output through
 * inherited Create methods. The field is read on every accepted score, so the bearer type reflects
 * whichever element arrived most recently before that score.
 */
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.QualityMeasurement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using decoderFrames = NORRIRA.Equipment.Frames.QualityMeasurement;
using MosAlgorithmType = NORRIRA.Business.MosAlgorithmType;

namespace NORRIRA.Refinement.QualityMeasurement
{
    [ComposerDependency(MessageIdentity.AqmAudioMosUplink)]
    [ComposerDependency(MessageIdentity.AqmSessionStatus)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerProducerIdentityAttribute(ProducerIdentity.NORRIRA_Refinement)]
    public class PolqaNbScoreUplinkComposer : Shared.PolqaNbScoreUplinkComposer
    {
        /// <summary>
        /// Stays null until the first RadioTechnology element arrives, and only OnRadioTechnology
        /// assigns it, so its value carries across a Stopped session status.
        /// </summary>
        RadioTechnology latestRadioTechnology = null;

        protected override IComposerTask OnActivate()
        {
            IComposerTask[] tasks = new IComposerTask[4];

            tasks[0] = ComposerTaskBuilder.Receive<AudioMosUplinkMessage>(msg => msg.IsMessage(MessageIdentity.AqmAudioMosUplink), OnAudioMosUplinkMessage);
            tasks[1] = ComposerTaskBuilder.Receive<SessionStatusMessage>(msg => msg.IsMessage(MessageIdentity.AqmSessionStatus), OnSessionStatusMessage);
            tasks[2] = ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology);
            tasks[3] = this.BaseComposerTask;

            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new PolqaNbScoreUplinkComposer();
        }

        /// <summary>
        /// Both checks must pass, the Polqa algorithm and the Audio result type; for example a
        /// Polqa message with a non-Audio result type goes to CreateOutOfContext instead.
        /// Undecodable messages produce nothing at all.
        /// </summary>
        private void OnAudioMosUplinkMessage(AudioMosUplinkMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                if ((msg.MosAlgorithm == MosAlgorithmType.Polqa) && (msg.ResultType == decoderFrames.Enums.MosResultType.Audio ))
                {
                    // While no RadioTechnology element has arrived, GetMediaBearerType receives
                    // null here.
                    Create(msg.UtcTime, new AqmMosData(new Business.Mos(msg.MosValue), msg.Source.GetMediaBearerType(latestRadioTechnology)));
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnSessionStatusMessage(SessionStatusMessage msg)
        {
            if (msg.Status == decoderFrames.Enums.SessionStatus.Stopped)
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            latestRadioTechnology = ie;
        }
    }
}
