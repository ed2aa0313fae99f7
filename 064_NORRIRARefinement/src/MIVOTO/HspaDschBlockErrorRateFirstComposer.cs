/*
 * Produces HS-DSCH block error rate and count values from two decoded message types under the
 * BlackBoxActiveSet_4083 producer identity. OnActivate adds two receivers, each filtered by
 * message identity, alongside the inherited base task, so each matching message goes to its own
 * handler. Both handlers act only when LatestHspaSessionType is non-null and in context and the
 * message decodes; otherwise they do nothing. The physical channel description handler can mark
 * the per-carrier value out of context. The retransmission handler either emits a rate and count
 * pair or marks everything out of context.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.MIVOTO
{
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.BlackBoxActiveSet_4083)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.TvpRrcPhysicalChannelDescription_631)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.TvpHspaDschHarqRetransmissions_63245)]
    public class HspaDschBlockErrorRateFirstComposer : NORRIRA.Refinement.Shared.HspaDschBlockErrorRateFirstComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Choice combines the inherited base task with both receivers; each receiver's
            // predicate admits only the message identity named in the matching ComposerDependency
            // attribute, so a handler never sees the other type.
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpRrcPhysicalChannelDescription>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.TvpRrcPhysicalChannelDescription_631), OnTvpRrcPhysicalChannelDescription),
                ComposerTaskBuilder.Receive<TvpHsDschHarqRetransmissions>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.TvpHspaDschHarqRetransmissions_63245), OnTvpHsDschHarqRetransmissions));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns this derived class rather than the Shared base, so a default instance
            // carries these same receivers.
            return new HspaDschBlockErrorRateFirstComposer();
        }

        private void OnTvpRrcPhysicalChannelDescription(TvpRrcPhysicalChannelDescription msg)
        {
            if (LatestHspaSessionType.IsNotNullAndInContext() &&
                msg.TryDecodeMessage())
            {
                // Check for secondary serving HS-DSCH link
                bool fourCarrierOnOff = true;

                // The flag stays true only if no element carries OptionalHsDPCCH_DL; the first
                // element that has one clears it and ends the loop, and an empty list leaves it
                // true.
                foreach (TvpRrcPhysicalChannelDescription.PhysicalChannelDescriptionElement elem in msg.PhysicalChannelDescription)
                {
                    if (elem.OptionalHsDPCCH_DL != null)
                    {
                        fourCarrierOnOff = false;
                        break;
                    }
                }

                if (fourCarrierOnOff)
                {
                    // Only the per-carrier value is marked out of context here, stamped with the
                    // message time; this message yields no rate.
                    CreateBlockErrorRateFirstPerCarrierOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnTvpHsDschHarqRetransmissions(TvpHsDschHarqRetransmissions msg)
        {
            if (LatestHspaSessionType.IsNotNullAndInContext() &&
                msg.TryDecodeMessage())
            {
                // 1st transmission is considered Mac-d PDU
                int nrOfMacDPDUs = msg.NrOf_1_Retransmissions;

                // nrOfMacDPDUs includes also Mac-d PDU
                int nrOfMacDPDUsIncludingRetransmissions = msg.NrOf_0_Retransmissions;
                // The total weights each bucket by its index: zero-retransmission and
                // one-retransmission entries count once and failed subframes count eight times.
                // Example: NrOf_0 = 5, NrOf_1 = 3, NrOf_2 = 2 and the rest 0 gives 5 + 3 + 4 = 12.
                nrOfMacDPDUsIncludingRetransmissions += msg.NrOf_1_Retransmissions;
                nrOfMacDPDUsIncludingRetransmissions += msg.NrOf_2_Retransmissions * 2;
                nrOfMacDPDUsIncludingRetransmissions += msg.NrOf_3_Retransmissions * 3;
                nrOfMacDPDUsIncludingRetransmissions += msg.NrOf_4_Retransmissions * 4;
                nrOfMacDPDUsIncludingRetransmissions += msg.NrOf_5_Retransmissions * 5;
                nrOfMacDPDUsIncludingRetransmissions += msg.NrOf_6_Retransmissions * 6;
                nrOfMacDPDUsIncludingRetransmissions += msg.NrOf_7_Retransmissions * 7;
                nrOfMacDPDUsIncludingRetransmissions += msg.NrOfFailedSubframes * 8;

                // The check keeps the division below from running on a zero total.
                if (nrOfMacDPDUsIncludingRetransmissions > 0)
                {
                    // The rate is the NrOf_1 count over the weighted total, passed as a fraction;
                    // in the example that is 3 / 12 = 0.25, and the count emitted next is 3.
                    CreateSingleBlockErrorRateFirst(msg.UtcTime, new PercentageValue((double)nrOfMacDPDUs / (double)nrOfMacDPDUsIncludingRetransmissions));
                    CreateSingleBlockErrorCountFirst(msg.UtcTime, nrOfMacDPDUs);
                }
                else
                {
                    // With a zero total no rate or count is emitted; all values for this composer
                    // are marked out of context at the message time.
                    CreateAllOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
