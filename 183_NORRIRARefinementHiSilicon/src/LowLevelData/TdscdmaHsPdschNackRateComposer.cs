/*
 * Derives an HS-PDSCH NACK rate in percent from the same HiSilicon HS-DSCH HARQ message the ACK
 * composers read, counting CRC failures instead of successes. OnActivate joins a receiver for that
 * message with the inherited BaseComposerTask in a Choice. The handler divides TotalCrcWrongCount
 * by TotalDecodeCount and passes the PercentageValue to CreateIfChanged.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconUeTdsHsDsch)]
    public class TdscdmaHsPdschNackRateComposer : NORRIRA.Refinement.Shared.TdscdmaHsPdschNackRateComposer
    {

        #region Class overrides

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconUeTdsHsDsch),
                    (ComposerHandler<HiSiliconUeTdsHsdpaDlHarqInformation>)OnHiSiliconUeTdsHsdpaDlHarqInformation),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaHsPdschNackRateComposer();
        }

        #endregion

        #region Eventhandlers

        private void OnHiSiliconUeTdsHsdpaDlHarqInformation(HiSiliconUeTdsHsdpaDlHarqInformation msg)
        {
            // Messages that fail to decode are skipped entirely, with no value and no
            // out-of-context mark.
            if (msg.TryDecodeMessage())
            {
                // Only a positive TotalDecodeCount is used as the divisor. With zero decodes, the
                // time is marked out of context.
                if (msg.TotalDecodeCount > 0)
                {
                    // The ratio is passed as a percent: 5 wrong out of 20 decodes gives 25.
                    var value = new PercentageValue(100.0 * msg.TotalCrcWrongCount / msg.TotalDecodeCount, Unit.Percent);
                    // Results can be fractional: 1 wrong out of 3 gives about 33.33.
                    CreateIfChanged(msg.UtcTime, value);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        #endregion
    }
}
