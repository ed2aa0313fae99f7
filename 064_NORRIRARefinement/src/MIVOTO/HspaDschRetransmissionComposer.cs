/*
 * Turns decoded retransmission statistics into an HS-DSCH retransmission rate and count, running
 * the base task plus two receivers filtered by message identity. Each handler acts only when
 * LatestHspaSessionType is non-null and in context and its message decodes. A physical channel
 * description with no OptionalHsDPCCH_DL element marks all values out of context. A retransmission
 * message yields a rate when the weighted total is positive, and it yields a count in every case.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.MIVOTO
{
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.TvpHspaDschHarqRetransmissions_63245)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.TvpRrcPhysicalChannelDescription_631)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.BlackBoxActiveSet_4083)]
    public class HspaDschRetransmissionComposer : NORRIRA.Refinement.Shared.HspaDschRetransmissionComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Choice runs the inherited base task and both receivers; each predicate admits only
            // the message identity named in the matching ComposerDependency attribute.
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpRrcPhysicalChannelDescription>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.TvpRrcPhysicalChannelDescription_631), OnTvpRrcPhysicalChannelDescription),
                ComposerTaskBuilder.Receive<TvpHsDschHarqRetransmissions>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.TvpHspaDschHarqRetransmissions_63245), OnTvpHsDschHarqRetransmissions));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns this derived class so a default instance keeps these receivers.
            return new HspaDschRetransmissionComposer();
        }

        private void OnTvpRrcPhysicalChannelDescription(TvpRrcPhysicalChannelDescription msg)
        {
            if (LatestHspaSessionType.IsNotNullAndInContext() &&
                msg.TryDecodeMessage())
            {
                // Check for secondary serving HS-DSCH link
                bool fourCarrierOnOff = true;

                // Any element with OptionalHsDPCCH_DL clears the flag and stops the scan; an empty
                // list keeps it true and so marks everything out of context.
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
                    CreateAllIesOutOfContext(msg.UtcTime);
                }
            }    
        }

        private void OnTvpHsDschHarqRetransmissions(TvpHsDschHarqRetransmissions msg)
        {
            if (LatestHspaSessionType.IsNotNullAndInContext() &&
                msg.TryDecodeMessage())
            {
                // Retransmissions are weighted by their index: a block retransmitted twice adds 2,
                // a failed subframe adds 8, and zero-retransmission blocks add nothing. Example:
                // NrOf_1 = 3, NrOf_2 = 2 and the rest 0 gives 3 + 4 = 7.
                int nrOfRetransmissions = 0;
                nrOfRetransmissions += msg.NrOf_1_Retransmissions;
                nrOfRetransmissions += msg.NrOf_2_Retransmissions * 2;
                nrOfRetransmissions += msg.NrOf_3_Retransmissions * 3;
                nrOfRetransmissions += msg.NrOf_4_Retransmissions * 4;
                nrOfRetransmissions += msg.NrOf_5_Retransmissions * 5;
                nrOfRetransmissions += msg.NrOf_6_Retransmissions * 6;
                nrOfRetransmissions += msg.NrOf_7_Retransmissions * 7;
                nrOfRetransmissions += msg.NrOfFailedSubframes * 8;

                // The total adds the NrOf_0 count to the weighted retransmissions; with NrOf_0 = 5
                // the example total is 12.
                int totalNrOfTransmissions = msg.NrOf_0_Retransmissions;
                totalNrOfTransmissions += nrOfRetransmissions;

                if (totalNrOfTransmissions > 0)
                {
                    // The rate is retransmissions over total as a fraction, 7 / 12 ≈ 0.583 in the
                    // example, wrapped in a one-element array.
                    CreateRate(msg.UtcTime, new[] { new PercentageValue(((double)nrOfRetransmissions / (double)totalNrOfTransmissions)) });
                }
                else
                {
                    // A zero total would divide by zero, so all values are marked out of context
                    // instead of producing a rate.
                    CreateAllIesOutOfContext(msg.UtcTime);
                }

                // The count is emitted on both branches, so after a zero total the out-of-context
                // marking is followed by a count built from the same weighted sum.
                CreateCount(msg.UtcTime, new[] { nrOfRetransmissions });
            }
        }
    }
}
