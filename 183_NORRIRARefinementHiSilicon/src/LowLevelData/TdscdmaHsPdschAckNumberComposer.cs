/*
 * Turns each decoded HiSilicon TD-SCDMA HS-DSCH downlink HARQ message into an HS-PDSCH ACK count.
 * OnActivate pairs a receiver for that message with the inherited BaseComposerTask in a Choice.
 * The handler passes the message's TotalCrcRightCount to CreateIfChanged, or marks the time out of
 * context when the count is zero.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconUeTdsHsDsch)]
    public class TdscdmaHsPdschAckNumberComposer : NORRIRA.Refinement.Shared.TdscdmaHsPdschAckNumberComposer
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
            return new TdscdmaHsPdschAckNumberComposer();
        }

        #endregion

        #region Eventhandlers

        private void OnHiSiliconUeTdsHsdpaDlHarqInformation(HiSiliconUeTdsHsdpaDlHarqInformation msg)
        {
            // A message that fails TryDecodeMessage is ignored and produces neither a count nor an
            // out-of-context mark.
            if (msg.TryDecodeMessage())
            {
                if (msg.TotalCrcRightCount > 0)
                {
                    CreateIfChanged(msg.UtcTime, (int)msg.TotalCrcRightCount);
                }
                else
                {
                    // A zero count comes here, so 0 is never sent to CreateIfChanged as a value.
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        #endregion
    }
}
