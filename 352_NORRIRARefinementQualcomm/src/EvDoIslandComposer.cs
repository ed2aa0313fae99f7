/*
 * Raises an EvDo frequency-island event from Qualcomm pilot-set messages, using the latest CDMA
 * active-set and candidate-set pilot PN elements cached between messages. The two element handlers
 * only overwrite the cached values, and each decoded pilot-set message then reads them, so an
 * element that arrives after a message affects only later messages. A boolean flag makes the event
 * edge-triggered: one event per run of qualifying messages, re-armed when a message no longer
 * qualifies.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerDependency(MessageIdentity.EvdoPilotSetsVer2DecodedMessage)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(InformationElementIdentity.InternalCdmaActiveSetChannelPilotPnId)]
    [ComposerDependency(InformationElementIdentity.InternalCdmaCandidateSetChannelPilotPnId)]
    public class EvDoIslandComposer : NORRIRA.InformationElement.EvDoIslandComposer
    {
        /// <summary>
        /// True while the current run of qualifying pilot-set messages has already produced an
        /// event; it starts false, so the first qualifying message creates one.
        /// </summary>
        private bool islandAreaDetected = false;
        private InternalCdmaActiveSetChannelPilotPn latestCdmaActiveSetChannelPilotPn;
        private InternalCdmaCandidateSetChannelPilotPn latestCdmaCandidateSetChannelPilotPn;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<InternalCdmaActiveSetChannelPilotPn>(ie => ie.IsInformationElement(InformationElementIdentity.InternalCdmaActiveSetChannelPilotPnId), OnInternalCdmaActiveSetChannelPilotPn),
                ComposerTaskBuilder.Receive<InternalCdmaCandidateSetChannelPilotPn>(ie => ie.IsInformationElement(InformationElementIdentity.InternalCdmaCandidateSetChannelPilotPnId), OnInternalCdmaCandidateSetChannelPilotPn),
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoPilotSetsVer2>(msg => msg.IsMessage(MessageIdentity.EvdoPilotSetsVer2DecodedMessage), OnQualcomm1xEvdoPilotSetsVer2Message));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvDoIslandComposer();
        }

        void OnQualcomm1xEvdoPilotSetsVer2Message(Qualcomm1xEvdoPilotSetsVer2 msg)
        {
            // Undecodable messages return without touching the flag, so they neither end nor start
            // an island run.
            if (msg.TryDecodeMessage())
            {
                //Frequency island for EvDo is detected when EvDo Active Set is 1 and Candidate set is 0
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCdmaActiveSetChannelPilotPn))
                {
                    // Exactly one active-set entry is required; zero entries, or two or more, fall
                    // through to the reset below.
                    if (LatestCdmaActiveSetChannelPilotPn.Value.Count == 1)
                    {
                        // Qualifies when the candidate set is missing, out of context, or present
                        // with a count of zero.
                        if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCdmaCandidateSetChannelPilotPn) ||
                            (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCdmaCandidateSetChannelPilotPn) && LatestCdmaCandidateSetChannelPilotPn.Value.Count == 0))
                        {
                            // Example: three qualifying messages in a row create one event, at the
                            // first message's UTC time. A later message with two active entries
                            // clears the flag, and the next qualifying message creates a new
                            // event.
                            if (!islandAreaDetected)
                            {
                                Create(msg.UtcTime);
                                islandAreaDetected = true;
                            }
                            return;
                        }
                    }
                }
                // Reached by every decoded message that fails any check, which re-arms creation.
                islandAreaDetected = false;
            }
        }

        void OnInternalCdmaActiveSetChannelPilotPn(InternalCdmaActiveSetChannelPilotPn ie)
        {
            LatestCdmaActiveSetChannelPilotPn = ie;
        }

        void OnInternalCdmaCandidateSetChannelPilotPn(InternalCdmaCandidateSetChannelPilotPn ie)
        {
            LatestCdmaCandidateSetChannelPilotPn = ie;
        }

        InternalCdmaActiveSetChannelPilotPn LatestCdmaActiveSetChannelPilotPn
        {
            get { return latestCdmaActiveSetChannelPilotPn; }
            set { latestCdmaActiveSetChannelPilotPn = value; }
        }
        InternalCdmaCandidateSetChannelPilotPn LatestCdmaCandidateSetChannelPilotPn
        {
            get { return latestCdmaCandidateSetChannelPilotPn; }
            set { latestCdmaCandidateSetChannelPilotPn = value; }
        }

    }
}
