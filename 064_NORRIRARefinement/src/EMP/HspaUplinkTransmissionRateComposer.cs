/*
 * Splits the EDPCCH entries of each TvpEulEtfciSelectionScheduling message into first
 * transmissions and retransmissions, and reports both shares through the inherited Create methods.
 * OnActivate adds a receive step for the message beside the base task. The handler works only when
 * the latest HSPA session type is non-null and in context and the message decodes.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using InformationElement = NORRIRA.Domain.Refinement.InformationElement;

namespace NORRIRA.Refinement.EMP
{
    [ComposerProducerIdentity(ProducerIdentity.EmpMlaRefinement),
    ComposerDependency(MessageIdentity.TvpEulEtfciSelectionScheduling)]
    public class HspaUplinkTransmissionRateComposer : global::NORRIRA.Refinement.Shared.HspaUplinkTransmissionRateComposer
    {
        protected override IComposerTask OnActivate()
        {
        	return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpEulEtfciSelectionScheduling>(
                    msg => msg.IsMessage(MessageIdentity.TvpEulEtfciSelectionScheduling),  
                    OnTvpEulEtfciSelectionScheduling));
        }

        protected override IComposer OnCreateDefault()
        {
            return new HspaUplinkTransmissionRateComposer();
        }

        private void OnTvpEulEtfciSelectionScheduling(TvpEulEtfciSelectionScheduling msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType) && msg.TryDecodeMessage())
            {
                if (msg.OptionalEdpcchInformation != null)
                {
                    // Count the number of first transmissions (TTI:s)
                    byte firstTransmissionTTICount = 0;
                    foreach (IeEdpcchInformation.EdpcchArrayElement edpchInformation in msg.OptionalEdpcchInformation.EdpcchArray)
                    {
                        // Only a CurrentTransmissionNumber equal to 1 counts as a first
                        // transmission. Every other value, including 0, ends up in the
                        // retransmission share.
                        if (edpchInformation.CurrentTransmissionNumber == 1)
                            firstTransmissionTTICount += 1;
                    }

                    if (msg.OptionalEdpcchInformation.EdpcchArray.Count > 0)
                    {
                        // Both ratios use the same denominator and add up to 1. For example, 10
                        // entries with 7 first transmissions give 0.7 new and 0.3 retransmitted.
                        int edpchInformationArrayCount = msg.OptionalEdpcchInformation.EdpcchArray.Count;
                        CreateNewTransmissionRate(msg.UtcTime, new PercentageValue((double)firstTransmissionTTICount / (double)edpchInformationArrayCount, Unit.Percent));
                        CreateRetransmissionRate(msg.UtcTime, new PercentageValue((double)(edpchInformationArrayCount - firstTransmissionTTICount) / (double)edpchInformationArrayCount, Unit.Percent));
                    }
                    else
                    {
                        // An empty array or a missing EdpcchInformation block marks every output
                        // out of context instead of dividing by zero.
                        CreateAllOutOfContext(msg.UtcTime);
                    }
                }
                else
                {
                    CreateAllOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
