/*
 * Emits TD-SCDMA timing advance values from HiSilicon interlayer PRACH send request messages. A
 * value is created only when the message decodes, carries sync uplink control info, and its timing
 * advance is not 255. Every other message is ignored without output.
 */
using System.Diagnostics.CodeAnalysis;
namespace NORRIRA.Refinement.HiSilicon
{
    using Composer;
    using Decoder.Messages.HiSilicon;
    using DataModel;
    using IdentityRepository;
    using Domain.Refinement;

    [ComposerDependencyAttribute(MessageIdentity.HiSiliconInterlayerTdsPRachSendReqInformation)]
    [ComposerProducerIdentityAttribute(ProducerIdentity.HiSilicon)]
    public class TdscdmaTimingAdvanceComposer : Shared.TdscdmaTimingAdvanceComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconInterlayerTdsPRachSendReqInformation>(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconInterlayerTdsPRachSendReqInformation), OnHiSiliconInterlayerTdsPRachSendReqInformation),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaTimingAdvanceComposer();
        }

        private void OnHiSiliconInterlayerTdsPRachSendReqInformation(HiSiliconInterlayerTdsPRachSendReqInformation msg)
        {
            // The null check must come before TimingAdvance is read. The short-circuit && keeps
            // TimingAdvance from being read when SyncUlCtrlInfo is null.
            if (msg.TryDecodeMessage() && msg.SyncUlCtrlInfo != null && msg.SyncUlCtrlInfo.TimingAdvance != 255)
            {
                // The raw timing advance is passed on unchanged.
                Create(msg.UtcTime, msg.SyncUlCtrlInfo.TimingAdvance);
            }
        }
    }
}
