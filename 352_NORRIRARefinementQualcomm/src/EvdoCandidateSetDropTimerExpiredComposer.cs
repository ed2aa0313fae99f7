/*
 * Builds a byte list of drop-timer-expired flags for the EV-DO candidate pilot set, with each flag
 * at the position of its pilot in LatestInternalCdmaCandidateSetChannelPilotPn, and passes it to
 * CreateIfChanged. Pilot-set packets are used only while that candidate set is in context and the
 * latest radio technology is valid and EV-DO. An out-of-context EV-DO revision, a packet without
 * candidate pilots or an empty candidate set produces an out-of-context result instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

using Message = NORRIRA.DataModel.Message;
using IComposer = NORRIRA.Domain.Refinement.IComposer;
using RadioTechnology = NORRIRA.IdentityRepository.RadioTechnology;
using EvdoCandidateSetDropTimerExpiredComposerShared = NORRIRA.Refinement.Shared.EvdoCandidateSetDropTimerExpiredComposer;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.EvdoPilotSetsVer2DecodedMessage)]
    [ComposerDependency(InformationElementIdentity.EvdoRevision)]
    public class EvdoCandidateSetDropTimerExpiredComposer : EvdoCandidateSetDropTimerExpiredComposerShared
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<EvdoRevision>(ie => ie.IsInformationElement(InformationElementIdentity.EvdoRevision), OnEvdoRevision),
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoPilotSetsVer2>(msg => msg.IsMessage(MessageIdentity.EvdoPilotSetsVer2DecodedMessage), OnQualcomm1xEvdoPilotSetsVer2));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvdoCandidateSetDropTimerExpiredComposer();
        }

        private void OnQualcomm1xEvdoPilotSetsVer2(Qualcomm1xEvdoPilotSetsVer2 msg)
        {
            int index;
            List<byte> list;

            // Packets that fail any of these checks are ignored and produce no output.
            if (!msg.TryDecodeMessage() || !LatestInternalCdmaCandidateSetChannelPilotPn.IsNotNullAndInContext() || !LatestRadioTechnology.IsNotNullAndIsValid() || LatestRadioTechnology.Value != RadioTechnology.Evdo)
            {
                return;
            }

            if (msg.OptionalCandidatePilots != null && LatestInternalCdmaCandidateSetChannelPilotPn.Value.Count > 0)
            {
                // Starts with one zero per known candidate, so candidates absent from the packet
                // read as 0.
                list = new List<byte>(Enumerable.Repeat((byte)0, LatestInternalCdmaCandidateSetChannelPilotPn.Value.Count));
            }
            else
            {
                CreateOutOfContext(msg.UtcTime);
                return;
            }

            foreach (var candidatePilot in msg.OptionalCandidatePilots)
            {
                var channelNumber = new CdmaChannelNumber((short)candidatePilot.CandidateChannel.Channel);
                var pilotPn = new CdmaPilotPn((short)candidatePilot.PN);
                var channelPilotPn = new CdmaChannelPilotPn(channelNumber, pilotPn);
                // Example: with three known candidates and packet pilots matching positions 0 and
                // 2 with flags 1 and 0, the list becomes 1, 0, 0. A pilot that matches no
                // candidate gets -1 and is skipped.
                index = FindPilotSetByChannelNumberPilotPn(channelPilotPn);
                if (index != -1)
                {
                    list[index] = candidatePilot.DropTimerExpired;
                }
            }

            CreateIfChanged(msg.UtcTime, list);
        }

        private void OnEvdoRevision(EvdoRevision ie)
        {
            // Only the out-of-context case has an effect; an in-context revision changes nothing
            // here.
            if (!ie.IsNotNullAndInContext())
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
