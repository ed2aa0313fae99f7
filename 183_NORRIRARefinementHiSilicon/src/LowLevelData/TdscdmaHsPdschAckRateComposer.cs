/*
 * Derives an HS-PDSCH ACK rate in percent from each decoded HiSilicon TD-SCDMA HS-DSCH HARQ
 * message. OnActivate offers a receiver for that message alongside the inherited BaseComposerTask
 * in a Choice. The handler divides TotalCrcRightCount by TotalDecodeCount and passes the resulting
 * PercentageValue to CreateIfChanged.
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
    public class TdscdmaHsPdschAckRateComposer : NORRIRA.Refinement.Shared.TdscdmaHsPdschAckRateComposer
    {

        #region Class overrides

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive(msg => msg.IsMessage(MessageIdentity.HiSiliconUeTdsHsDsch),
                    (ComposerHandler<HiSiliconUeTdsHsdpaDlHarqInformation>)OnHiSiliconUeTdsHsdpaDlHarqInformation),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaHsPdschAckRateComposer();
        }

        #endregion

        #region Eventhandlers

        private void OnHiSiliconUeTdsHsdpaDlHarqInformation(HiSiliconUeTdsHsdpaDlHarqInformation msg)
        {
            // A message that fails TryDecodeMessage is ignored and produces neither a rate nor an
            // out-of-context mark.
            if (msg.TryDecodeMessage())
            {
                // This guard keeps a zero decode count out of the denominator. Such a message
                // yields an out-of-context mark at its UtcTime instead of a rate.
                if (msg.TotalDecodeCount > 0)
                {
                    // The cast to double avoids integer division: 18 right out of 20 gives 90,
                    // not 0.
                    var value = new PercentageValue(100.0 * msg.TotalCrcRightCount / msg.TotalDecodeCount, Unit.Percent);
                    // The value need not be whole: 1 right out of 3 gives about 33.33.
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
