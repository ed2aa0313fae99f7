/*
 * Records SyncUlCodeNum from the sync uplink control info of HiSilicon interlayer TDS PRACH send
 * requests, with the message's UTC time, through the inherited Create. OnActivate offers this
 * receiver beside the base task and wraps the handler in an explicit ComposerHandler delegate.
 */
namespace NORRIRA.Refinement.HiSilicon.RadioMeasurement
{
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerProducerIdentity(ProducerIdentity.HiSilicon), ComposerDependency(MessageIdentity.HiSiliconInterlayerTdsPRachSendReqInformation)]
    public class TdscdmaSyncUplinkCounterComposer : global::NORRIRA.Refinement.Shared.TdscdmaSyncUplinkCounterComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<HiSiliconInterlayerTdsPRachSendReqInformation>(msg => msg.IsMessage(MessageIdentity.HiSiliconInterlayerTdsPRachSendReqInformation), new ComposerHandler<HiSiliconInterlayerTdsPRachSendReqInformation>(this.OnHiSiliconInterlayerTdsPRachSendReqInformation)), this.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaSyncUplinkCounterComposer();
        }

        private void OnHiSiliconInterlayerTdsPRachSendReqInformation(HiSiliconInterlayerTdsPRachSendReqInformation msg)
        {
            // The && order matters: SyncUlCtrlInfo is checked only after a successful decode, and
            // a null block skips creation instead of throwing when SyncUlCodeNum is read.
            if (msg.TryDecodeMessage() && msg.SyncUlCtrlInfo != null)
            {
                this.Create(msg.UtcTime, msg.SyncUlCtrlInfo.SyncUlCodeNum);
            }
        }
    }
}
