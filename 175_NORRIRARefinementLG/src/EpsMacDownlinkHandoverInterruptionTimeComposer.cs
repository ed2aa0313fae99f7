/*
 * Feeds LG eNodeB MAC downlink PDU messages into the shared handover interruption time composer.
 * The decoded message is handed to the base class's transport block report handling, and the
 * shared composer task stays active beside this receiver.
 */
namespace NORRIRA.Refinement.LG
{
    using DataModel;
    using Decoder.Messages.LG;
    using IdentityRepository;

    using Composer;
    using Domain.Refinement;

    [ComposerProducerIdentity(ProducerIdentity.LG_LTE_eNodeB_Adapter)]
    [ComposerDependency(MessageIdentity.LgLteMacDownlinkPdu)]
    public class EpsMacDownlinkHandoverInterruptionTimeComposer : Shared.EpsMacDownlinkHandoverInterruptionTimeComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(Receive<LGLteMacDownlinkPdu>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.LgLteMacDownlinkPdu), OnLteMacDownlinkPduMessage),
                SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsMacDownlinkHandoverInterruptionTimeComposer();
        }

        private void OnLteMacDownlinkPduMessage(LGLteMacDownlinkPdu msg)
        {
            // A message that fails to decode is dropped, with no value and no out-of-context
            // output.
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            base.OnTransportBockReport(msg);
        }
    }
}
