/*
 * Produces the UE average transmit power from Melvovo PHY PUSCH control messages, chosen alongside
 * the base's shared task. Each decoded message passes its TxPower and UTC time to CreateIfChanged.
 */
namespace NORRIRA.Refinement.Melvovo
{
    using NORRIRA.Decoder.Messages.Melvovo;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerDependency(AsnMessageIdentities.MelvovoPhyPuschCtrl),
    ComposerProducerIdentity(ProducerIdentity.Melvovo)]
    public class EpsUeAverageTransmitPowerComposer : Shared.EpsUeAverageTransmitPowerComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[]
            {
            ComposerTaskBuilder.Receive<MelvovoPhyPuschCtrl>(msg => msg.IsMessage(AsnMessageIdentities.MelvovoPhyPuschCtrl),
            this.OnMelvovoPhyPuschCtrlMessage),
            base.SharedComposerTask
        });
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsUeAverageTransmitPowerComposer();
        }
        private void OnMelvovoPhyPuschCtrlMessage(MelvovoPhyPuschCtrl msg)
        {
            if (msg.TryDecodeMessage())
            {
                // TxPower is handed over raw, with no unit conversion here. The same PUSCH message
                // also feeds EpsUePuschTransmitPowerComposer.
                this.CreateIfChanged(msg.UtcTime,
                                     msg.TxPower);
            }
        }
    }
}
