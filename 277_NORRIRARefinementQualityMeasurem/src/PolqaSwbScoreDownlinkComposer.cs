/*
 * Produces POLQA wideband audio MOS results from decoded downlink MOS messages, tagging each with
 * a bearer type built from the message source and the most recent RadioTechnology element. Three
 * Receive tasks plus the base class task are combined with Choice in OnActivate. RadioTechnology
 * elements only store state; MOS messages either create a score or mark it out of context, and a
 * Stopped session both marks it out of context and forgets the stored radio technology.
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
    [ComposerDependency(MessageIdentity.AqmAudioMosDownlink)]
    [ComposerDependency(MessageIdentity.AqmSessionStatus)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerProducerIdentityAttribute(ProducerIdentity.NORRIRA_Refinement)]
    public class PolqaSwbScoreDownlinkComposer : Shared.PolqaSwbScoreDownlinkComposer
    {

        /// <summary>
        /// Null before any RadioTechnology element and again after each Stopped session status;
        /// while null, GetMediaBearerType receives null.
        /// </summary>
        RadioTechnology latestRadioTechnology = null;

        protected override IComposerTask OnActivate()
        {
            IComposerTask[] tasks = new IComposerTask[4];

            tasks[0] = ComposerTaskBuilder.Receive<AudioMosDownlinkMessage>(msg => msg.IsMessage(MessageIdentity.AqmAudioMosDownlink), OnAudioMosDownlinkMessage);
            tasks[1] = ComposerTaskBuilder.Receive<SessionStatusMessage>(msg => msg.IsMessage(MessageIdentity.AqmSessionStatus), OnSessionStatusMessage);
            tasks[2] = ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology);
            tasks[3] = this.BaseComposerTask;

            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new PolqaSwbScoreDownlinkComposer();
        }

        private void OnAudioMosDownlinkMessage(AudioMosDownlinkMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Requires PolqaWideband and Audio together; any other combination, such as a
                // narrowband Polqa result, yields CreateOutOfContext with the message time.
                if ((msg.MosAlgorithm == MosAlgorithmType.PolqaWideband) && (msg.ResultType == decoderFrames.Enums.MosResultType.Audio))
                {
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
                // Cleared after the out-of-context call, so a score arriving in a later session
                // before a new RadioTechnology element is tagged using null.
                latestRadioTechnology = null;
            }
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            latestRadioTechnology = ie;
        }
    }
}
