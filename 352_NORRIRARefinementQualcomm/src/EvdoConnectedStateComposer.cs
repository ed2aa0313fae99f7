/*
 * Derives the EV-DO connected or idle state from decoded Qualcomm 1x/EV-DO state messages.
 * OnActivate offers a receiver for that message alongside the base task. The handler maps the
 * message's connected state onto the shared value type and records it with the message UTC time
 * through CreateIfChanged.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement.UeState;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoState)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class EvdoConnectedStateComposer : NORRIRA.Refinement.Shared.EvdoConnectedStateComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoState>(
                       msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoState), OnQualcomm1xEvdoState),
                BaseComposerTask);
        }
        
        protected override IComposer OnCreateDefault()
        {
            return new EvdoConnectedStateComposer();
        }

        private void OnQualcomm1xEvdoState(Qualcomm1xEvdoState msg)
        {
            // A message that fails to decode is dropped without emitting a value or an
            // out-of-context marker.
            if (msg.TryDecodeMessage())
            {
                // Only Idle and Connected are handled. Any other connected-state value falls
                // through the switch and emits nothing, so the previous value stays in effect.
                switch (msg.ConnectedState)
                {
                    case EvdoConnectedStateIe.Idle:
                        {
                            this.CreateIfChanged(msg.UtcTime, EvdoConnectedStateValue.Idle);
                            break;
                        }
                    case EvdoConnectedStateIe.Connected:
                        {
                            this.CreateIfChanged(msg.UtcTime, EvdoConnectedStateValue.Connected);
                            break;
                        }
                }
            }            
        }
    }
}
