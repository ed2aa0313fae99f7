using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconInterlayerTdsPRachSendReqInformation)]
    public class TdscdmaSyncUplinkWaitTimeComposer : global::NORRIRA.Refinement.Shared.TdscdmaSyncUplinkWaitTimeComposer
    {
        protected override IComposerTask OnActivate()
        {
            // This composer pairs its handler with SharedComposerTask instead of BaseComposerTask,
            // which the other composers here use.
            return ComposerTaskBuilder.Choice(
                SharedComposerTask,
                ComposerTaskBuilder.Receive<HiSiliconInterlayerTdsPRachSendReqInformation>(msg => msg.IsMessage(MessageIdentity.HiSiliconInterlayerTdsPRachSendReqInformation), OnHiSiliconInterlayerTdsPRachSendReqInformation)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaSyncUplinkWaitTimeComposer();
        }

        private void OnHiSiliconInterlayerTdsPRachSendReqInformation(HiSiliconInterlayerTdsPRachSendReqInformation msg)
        {
            // Three cases produce an out-of-context entry instead of a value: a failed decode, a
            // missing SyncUlCtrlInfo, or a wt of 0xFFFF (65535). The null check must come before
            // wt is read.
            // Guess: 162's IeSyncUlInfo holds the wait time (wt) as SyncUlParameter, the field after the power level.
            if (msg.TryDecodeMessage() && msg.SyncUlCtrlInfo != null && msg.SyncUlCtrlInfo.SyncUlParameter != 0xFFFF)
                Create(msg.UtcTime, msg.SyncUlCtrlInfo.SyncUlParameter);
            else
                CreateOutOfContext(msg.UtcTime);
        }
    }
}
