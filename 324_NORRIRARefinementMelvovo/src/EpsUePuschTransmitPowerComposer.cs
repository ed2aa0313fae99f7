/*
 * Produces the UE PUSCH transmit power from Melvovo PHY PUSCH control messages, chosen alongside
 * the base's shared task. Each decoded message passes its TxPower and UTC time to CreateIfChanged.
 */
namespace NORRIRA.Refinement.Melvovo
{
    using NORRIRA.Decoder.Messages.Melvovo;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerProducerIdentity(ProducerIdentity.Melvovo), ComposerDependency(AsnMessageIdentities.MelvovoPhyPuschCtrl)]
    public class EpsUePuschTransmitPowerComposer : Shared.EpsUePuschTransmitPowerComposer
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
            return new EpsUePuschTransmitPowerComposer();
        }

        private void OnMelvovoPhyPuschCtrlMessage(MelvovoPhyPuschCtrl msg)
        {
            if (msg.TryDecodeMessage())
            {
                // TxPower is passed unconverted. EpsUeAverageTransmitPowerComposer reads this same
                // field from the same message.
                this.CreateIfChanged(msg.UtcTime,
                                     msg.TxPower);
            }
        }

        /// <summary>
        /// Parameterless constructor used by OnCreateDefault.
        /// </summary>
        public EpsUePuschTransmitPowerComposer()
        {
        }
    }
}
