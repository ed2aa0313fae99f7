/*
 * Produces the UE PUCCH transmit power from Melvovo PHY PUCCH control messages, chosen alongside
 * the base's shared task. Each decoded message passes its TxPower and UTC time to CreateIfChanged.
 */
namespace NORRIRA.Refinement.Melvovo
{
    using NORRIRA.Decoder.Messages.Melvovo;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerDependency(AsnMessageIdentities.MelvovoPhyPucchCtrl),
     ComposerProducerIdentity(ProducerIdentity.Melvovo)]
    public class EpsUePucchTransmitPowerComposer : Shared.EpsUePucchTransmitPowerComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[]
            {
            ComposerTaskBuilder.Receive<MelvovoPhyPucchCtrl>(msg => msg.IsMessage(AsnMessageIdentities.MelvovoPhyPucchCtrl),
            this.OnMelvovoPhyPucchCtrlMessage),
            base.SharedComposerTask
        });
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsUePucchTransmitPowerComposer();
        }

        private void OnMelvovoPhyPucchCtrlMessage(MelvovoPhyPucchCtrl msg)
        {
            if (msg.TryDecodeMessage())
            {
                // TxPower is handed over raw, with no conversion here; messages that fail to
                // decode are skipped and leave the last value in place.
                this.CreateIfChanged(msg.UtcTime,
                                     msg.TxPower);
            }
        }
    }
}
