/*
 * Derives the residual HS-DSCH block error rate and count from HARQ retransmission statistics. It
 * also reads physical channel descriptions to mark the per-carrier residual value out of context
 * when no element carries HS-DPCCH downlink information. Both handlers act only while the latest
 * HSPA session type is in context and the message decodes. OnActivate joins the two receivers and
 * the base class task in one choice.
 */
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.MIVOTO
{
    [ComposerDependency(MessageIdentity.SonyEricsson_TvpRrcPhysicalChannelDescription)]
    [ComposerDependency(MessageIdentity.SonyEricsson_TvpHsDschHarqRetransmissions)]
    [ComposerProducerIdentity(ProducerIdentity.ProdId_0x00000FF3)]
    public class HspaDschBlockErrorRateResidualComposer : Shared.HspaDschBlockErrorRateResidualComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpRrcPhysicalChannelDescription>(msg => msg.IsMessage(MessageIdentity.SonyEricsson_TvpRrcPhysicalChannelDescription), OnTvpRrcPhysicalChannelDescription),
                ComposerTaskBuilder.Receive<TvpHsDschHarqRetransmissions>(msg => msg.IsMessage(MessageIdentity.SonyEricsson_TvpHsDschHarqRetransmissions), OnTvpHsDschHarqRetransmissions)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new HspaDschBlockErrorRateResidualComposer();
        }

        void OnTvpRrcPhysicalChannelDescription(TvpRrcPhysicalChannelDescription msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType) &&
                msg.TryDecodeMessage())
            {
                // Stays true unless some element has OptionalHsDPCCH_DL, so an empty description
                // list also counts as single carrier.
                bool singleCarrier = true;
                foreach (TvpRrcPhysicalChannelDescription.PhysicalChannelDescriptionElement element in msg.PhysicalChannelDescription)
                {
                    if (element.OptionalHsDPCCH_DL != null)
                    {
                        singleCarrier = false;
                        // The first element with HS-DPCCH downlink information settles the answer,
                        // so the rest are not checked.
                        break;
                    }
                }
                if (singleCarrier)
                {
                    // Only the per-carrier value is marked out of context; when the flag is false
                    // this handler emits nothing.
                    CreateBlockErrorRateResidualPerCarrierOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnTvpHsDschHarqRetransmissions(TvpHsDschHarqRetransmissions msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType) &&
                msg.TryDecodeMessage())
            {
                // Each failed subframe is weighted by this factor of 8, in both the reported error
                // count and the total.
                const int HRQ_TYPES = 8;

                ushort noRetransmissions = msg.NrOf_0_Retransmissions;  
                // Each bucket is multiplied by its retransmission number, so this sums
                // retransmissions rather than blocks: 3 blocks with 2 retransmissions each add 6.
                int noOneOrMoreRetransmissions = msg.NrOf_1_Retransmissions;
                noOneOrMoreRetransmissions += msg.NrOf_2_Retransmissions * 2;
                noOneOrMoreRetransmissions += msg.NrOf_3_Retransmissions * 3;
                noOneOrMoreRetransmissions += msg.NrOf_4_Retransmissions * 4;
                noOneOrMoreRetransmissions += msg.NrOf_5_Retransmissions * 5;
                noOneOrMoreRetransmissions += msg.NrOf_6_Retransmissions * 6;
                noOneOrMoreRetransmissions += msg.NrOf_7_Retransmissions * 7;

                int noOfFailedSubframes = msg.NrOfFailedSubframes * HRQ_TYPES;
                // Example: 90 with no retransmission, 5 with one and 2 with two give 5 + 4 = 9; 1
                // failed subframe adds 8; the total is 107 and the rate is 8 / 107 ≈ 0.075.
                int totalReceivedSubframes = noRetransmissions + noOneOrMoreRetransmissions + noOfFailedSubframes;

                // When every counter is zero there is nothing to divide by, so all outputs are
                // marked out of context instead.
                if (totalReceivedSubframes > 0)
                {
                    CreateSingleBlockErrorRateResidual(msg.UtcTime, new PercentageValue((double)noOfFailedSubframes / (double)totalReceivedSubframes));
                    // The count is the weighted failed value, so one failed subframe is reported
                    // as 8.
                    CreateSingleBlockErrorCountResidual(msg.UtcTime, noOfFailedSubframes);
                }
                else
                {
                    CreateAllOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
