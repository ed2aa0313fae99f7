/*
 * Produces serving-cell RSSI values in dBm from Melvovo RRC serving-cell measurement results.
 * Activation offers a choice between receiving that message and the base's shared task. Each
 * successfully decoded message creates one value stamped with its UTC time, with no serving cell
 * check.
 */
namespace NORRIRA.Refinement.Melvovo
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Melvovo;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerDependency(AsnMessageIdentities.MelvovoRrcServingCellMeasResultMessage), ComposerProducerIdentity(ProducerIdentity.Melvovo)]
    public class EpsServingCellRssiComposer : Shared.EpsServingCellRssiComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[]
            {
            ComposerTaskBuilder.Receive<MelvovoRrcServingCellMeasResult>(msg => msg.IsMessage(AsnMessageIdentities.MelvovoRrcServingCellMeasResultMessage),
            this.OnMelvovoRrcServingCellMeasResultMessage),
            base.SharedComposerTask
        });
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellRssiComposer();
        }

        private void OnMelvovoRrcServingCellMeasResultMessage(MelvovoRrcServingCellMeasResult msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Rssi is cast to double and tagged as dBm, so -65 becomes -65.0 dBm; messages
                // that fail to decode produce nothing.
                this.Create(msg.UtcTime,
                            new ReceivedSignalStrength((double) msg.Rssi,
                                                       Unit.dBm));
            }
        }

        /// <summary>
        /// Parameterless constructor used by OnCreateDefault.
        /// </summary>
        public EpsServingCellRssiComposer()
        {
        }
    }
}
