/*
 * Produces POLQA wideband audio MOS results from decoded uplink MOS messages, each tagged with a
 * bearer type from the message source and the last RadioTechnology element received. OnActivate
 * combines three Receive tasks and the base class task with Choice. A decoded MOS message yields
 * either a score through Create or an out-of-context marker; a Stopped session status also yields
 * an out-of-context marker, but the stored radio technology is kept.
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
    public class PolqaSwbScoreUplinkComposer : Shared.PolqaSwbScoreUplinkComposer
    {
        /// <summary>
        /// Assigned only in OnRadioTechnology and null until the first element arrives; that null
        /// is then passed to GetMediaBearerType.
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
            return new PolqaSwbScoreUplinkComposer();
        }

        /// <summary>
        /// A message that fails TryDecodeMessage is skipped entirely, producing neither a score nor
        /// an out-of-context marker.
        /// </summary>
        private void OnAudioMosUplinkMessage(AudioMosUplinkMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The nested checks act like a single PolqaWideband-and-Audio test: a wideband
                // non-Audio result and any other algorithm both lead to CreateOutOfContext.
                if (msg.MosAlgorithm == MosAlgorithmType.PolqaWideband)
                {
                    if (msg.ResultType == decoderFrames.Enums.MosResultType.Audio)
                    {
                        Create(msg.UtcTime, new AqmMosData(new Business.Mos(msg.MosValue), msg.Source.GetMediaBearerType(latestRadioTechnology)));
                    }
                    else
                    {
                        CreateOutOfContext(msg.UtcTime);
                    }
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
