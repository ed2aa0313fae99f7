/*
 * Turns Pelrolia RRC state messages into EPS RRC state records through the shared base class. Each
 * decoded message either creates a record with its state value or, when it has no state, an
 * out-of-context record. The inherited SharedComposerTask keeps running next to this receiver.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Pelrolia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Pelrolia.UeState
{
    [ComposerProducerIdentity(ProducerIdentity.Pelrolia)]
    [ComposerDependency(MessageIdentity.PelroliaRrcStateMessageIdentity)]
    public class EpsRrcStateComposer : NORRIRA.Refinement.Shared.EpsRrcStateComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                        SharedComposerTask, 
                        ComposerTaskBuilder.Receive<PelroliaRrcStateMessage>(msg => msg.IsMessage(MessageIdentity.PelroliaRrcStateMessageIdentity), OnPelroliaRrcStateMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsRrcStateComposer();
        }

        private void OnPelroliaRrcStateMessage(PelroliaRrcStateMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                var epsRrcStateValue = msg.RrcStateValue;
                // A missing RrcStateValue still produces a record. It is timestamped with the
                // message's UtcTime, so later consumers can see when the state became unknown.
                if (epsRrcStateValue.HasValue)
                {
                    // CreateIfChanged uses the message's UtcTime, so a repeat of the current state
                    // adds no record.
                    CreateIfChanged(msg.UtcTime, epsRrcStateValue.Value);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);                    
                }
            }
        }
    }
}
