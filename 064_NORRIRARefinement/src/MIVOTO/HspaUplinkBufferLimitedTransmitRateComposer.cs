/*
 * Reports the share of uplink E-DPCCH entries that are buffer limited in each
 * TvpEulEtfciSelectionScheduling message received while the latest HSPA session type is in
 * context. Each entry's BufferLimited value is summed and divided by the entry count. Missing
 * E-DPCCH information or an empty array gives an out-of-context value instead.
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
    public class HspaUplinkBufferLimitedTransmitRateComposer : Shared.HspaUplinkBufferLimitedTransmitRateComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpEulEtfciSelectionScheduling>(msg => msg.IsMessage(MessageIdentity.SonyEricsson_TvpEulEtfciSelectionScheduling), OnTvpEulEtfciSelectionScheduling)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new HspaUplinkBufferLimitedTransmitRateComposer();
        }

        private void OnTvpEulEtfciSelectionScheduling(TvpEulEtfciSelectionScheduling msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType) &&
                msg.TryDecodeMessage())
            {
                if (msg.OptionalEdpcchInformation != null)
                {
                    int nrOfBufferLimited = 0;
                    foreach (IeEdpcchInformation.EdpcchArrayElement element in msg.OptionalEdpcchInformation.EdpcchArray)
                    {
                        // BufferLimited is added as a number, so the result is a fraction of
                        // entries only if every value is 0 or 1.
                        nrOfBufferLimited += element.BufferLimited;
                    }

                    if (msg.OptionalEdpcchInformation.EdpcchArray.Count > 0)
                    {
                        // Example: 5 entries with BufferLimited 1, 0, 1, 1, 0 sum to 3, giving 3 /
                        // 5 = 0.6.
                        Create(msg.UtcTime, new PercentageValue(
                            (double)nrOfBufferLimited / (double)msg.OptionalEdpcchInformation.EdpcchArray.Count));
                    }
                    else
                    {
                        // An empty array would divide by zero, so it is marked out of context
                        // instead.
                        CreateOutOfContext(msg.UtcTime);
                    }
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
