/*
 * Computes the uplink residual block error rate and count from the MaxRetransmissions field of the
 * E-DPCCH entries in each TvpEulEtfciSelectionScheduling message. The field is summed over all
 * entries. The rate divides that sum by the number of entries, and the count output is the sum
 * itself. Missing E-DPCCH information or an empty array marks both outputs out of context, and
 * nothing is produced unless the session type is in context and the message decodes.
 */
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.MIVOTO
{
    [ComposerProducerIdentity(ProducerIdentity.ProdId_0x00000FF3)]
    [ComposerDependency(MessageIdentity.SonyEricsson_TvpEulEtfciSelectionScheduling)]
    public class HspaUplinkBlockErrorRateResidualComposer : Shared.HspaUplinkBlockErrorRateResidualComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask, 
                ComposerTaskBuilder.Receive<TvpEulEtfciSelectionScheduling>(
                    msg => msg.IsMessage(MessageIdentity.SonyEricsson_TvpEulEtfciSelectionScheduling), 
                    OnTvpEulEtfciSelectionScheduling)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new HspaUplinkBlockErrorRateResidualComposer();
        }

        void OnTvpEulEtfciSelectionScheduling(TvpEulEtfciSelectionScheduling msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType) &&
                msg.TryDecodeMessage())
            {
                if (msg.OptionalEdpcchInformation != null)
                {
                    // Holds the sum, not the maximum, of MaxRetransmissions over all entries.
                    byte maxRetransmissions = 0;
                    foreach (IeEdpcchInformation.EdpcchArrayElement element in msg.OptionalEdpcchInformation.EdpcchArray)
                    {
                        maxRetransmissions += element.MaxRetransmissions;
                    }

                    // This check prevents division by zero; an empty array leaves the sum at 0.
                    if (msg.OptionalEdpcchInformation.EdpcchArray.Count > 0)
                    {
                        // Example: 4 entries with MaxRetransmissions 0, 1, 0, 1 sum to 2, giving 2
                        // / 4 = 0.5.
                        CreateBlockErrorRateResidual(msg.UtcTime, new PercentageValue(
                            (double)maxRetransmissions / (double)msg.OptionalEdpcchInformation.EdpcchArray.Count));

                        // The same summed value is reported as the residual count.
                        CreateCountResidual(msg.UtcTime, maxRetransmissions);
                    }
                    else
                    {
                        CreateBlockErrorRateResidualOutOfContext(msg.UtcTime);
                        CreateCountResidualOutOfContext(msg.UtcTime);
                    }
                }
                else
                {
                    // Reached when the decoded message has no E-DPCCH information at all.
                    CreateBlockErrorRateResidualOutOfContext(msg.UtcTime);
                    CreateCountResidualOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
