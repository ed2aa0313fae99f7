/*
 * Derives the PRACH physical channel id from HiSilicon interlayer PRACH send request messages.
 * OnActivate sets up a choice between a receive step filtered on the interlayer send request
 * identity and the inherited shared task. Each message that decodes either yields its channel id
 * or marks the value as out of context.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon
{
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconTdsPRachSendReqInformation)]
    public class TdscdmaPrachPhysicalChannelIdComposer : Shared.TdscdmaPrachPhysicalChannelIdComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconInterlayerTdsPRachSendReqInformation>(
                    delegate(DataModel.IIdentifiable msg)
                    {
                        return msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconInterlayerTdsPRachSendReqInformation);
                    },
                    this.OnHiSiliconInterlayerTdsPRachSendReqInformation),
                this.SharedComposerTask);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaPrachPhysicalChannelIdComposer();
        }

        private void OnHiSiliconInterlayerTdsPRachSendReqInformation(HiSiliconInterlayerTdsPRachSendReqInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only a positive PrachId counts as a channel id: PrachId 3 leads to
                // CreateIfChanged with 3, while PrachId 0 leads to CreateOutOfContext at the same
                // UTC time.
                if (msg.PrachId > 0)
                {
                    this.CreateIfChanged(msg.UtcTime, (int)msg.PrachId);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
