/*
 * Publishes a per-pilot drop-timer-active flag list for EVDO, aligned with the latest CDMA
 * candidate set list of channel and pilot PN pairs. A decoded pilot sets message is handled only
 * when that candidate set is in context and the radio technology is EVDO. Each reported candidate
 * pilot's flag is then copied into the position of its matching channel and PN, and the list is
 * handed to CreateIfChanged. When candidate pilots are absent or the candidate set is empty, the
 * value is set out of context instead. The same happens when an EvdoRevision arrives that is not
 * in context.
 */
using System.Linq;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// Produces EvDo Drop Timer Active (IE ID:.EvdoCandidateSetDropTimerActive) for Qualcomm.
    /// </summary>
    [ComposerDependency(MessageIdentity.EvdoPilotSetsVer2DecodedMessage)]
    [ComposerDependency(InformationElementIdentity.EvdoRevision)]
    [ComposerProducerIdentity(ProducerIdentity.QualcommDefault)]
    public class EvdoCandidateSetDropTimerActiveComposer : NORRIRA.Refinement.Shared.EvdoCandidateSetDropTimerActiveComposer
    {
        /// <summary>
        /// Activates this composer.
        /// </summary>
        /// <returns>A new composer task.</returns>
        protected override IComposerTask OnActivate()
        {
            // listens for the following messages:
            // - EvdoRevision
            // - Qualcomm1xEvdoPilotSetsVer2

            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<EvdoRevision>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EvdoRevision), OnEvdoRevision),
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoPilotSetsVer2>(
                    msg => msg.IsMessage(MessageIdentity.EvdoPilotSetsVer2DecodedMessage), OnQualcomm1xEvdoPilotSetsVer2));
        }

        /// <summary>
        /// Creates the default composer.
        /// </summary>
        /// <returns>A new <see cref="IComposer"/>-object.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new EvdoCandidateSetDropTimerActiveComposer();
        }

        private void OnQualcomm1xEvdoPilotSetsVer2(Qualcomm1xEvdoPilotSetsVer2 msg)
        {
            // A failed decode or a candidate set that is out of context leaves the published value
            // as it was.
            if (msg.TryDecodeMessage() == true && LatestInternalCdmaCandidateSetChannelPilotPn.IsNotNullAndInContext() == true)
            {
                // An unknown or non-EVDO radio technology also returns without changing the
                // output.
                if (LatestRadioTechnology.IsNotNullAndInContext() == false || LatestRadioTechnology.Value != NORRIRA.IdentityRepository.RadioTechnology.Evdo)
                {
                    return;
                }

                int numberOfCandidateSetChannelPilotPn = LatestInternalCdmaCandidateSetChannelPilotPn.Value.Count;

                if (msg.OptionalCandidatePilots != null &&  numberOfCandidateSetChannelPilotPn > 0)
                {
                    // Pilots of the candidate set that the message does not report keep the zero
                    // default.
                    var dropTimerActivePerPilotSet = new List<byte>(Enumerable.Repeat((byte)0, numberOfCandidateSetChannelPilotPn));

                    foreach (var candidatePilot in msg.OptionalCandidatePilots)
                    {
                        var channelNumber = new CdmaChannelNumber((short)candidatePilot.CandidateChannel.Channel);
                        var pilotPn = new CdmaPilotPn((short)candidatePilot.PN);
                        var channelPilotPn = new CdmaChannelPilotPn(channelNumber, pilotPn);

                        // An index of -1 means the reported pilot is not in the current candidate
                        // set, and its flag is ignored.
                        int pilotSetIndex = FindPilotSetByChannelNumberPilotPn(channelPilotPn);
                        if (pilotSetIndex != -1)
                        {
                            dropTimerActivePerPilotSet[pilotSetIndex] = candidatePilot.DropTimerActive;
                        }

                        // Runs after each reported pilot with the list as filled so far. A
                        // non-null but empty pilot collection therefore publishes nothing.
                        CreateIfChanged(msg.UtcTime, dropTimerActivePerPilotSet);
                    }
                }
                else
                {
                    // Reached when the message carries no candidate pilots or the candidate set
                    // list is empty.
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnEvdoRevision(EvdoRevision ie)
        {
            // Revisions that are in context need no action here.
            if (!ie.IsNotNullAndInContext())
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
