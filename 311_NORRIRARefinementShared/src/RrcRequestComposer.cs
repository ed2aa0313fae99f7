/*
 * Emits an RRC request event for each decodable RRC Connection Request. OnActivate routes only
 * that message type to OnRrcConnectionRequest.
 */
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.Event.Misc;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(L3MessageIdentity.RrcConnectionRequest)]
    [ComposerProducerIdentity(ProducerIdentity.Rrc)]
    public sealed class RrcRequestComposer : NORRIRA.InformationElement.RrcRequestComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<RrcConnectionRequest>(msg => msg.IsMessage(L3MessageIdentity.RrcConnectionRequest), OnRrcConnectionRequest)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new RrcRequestComposer();
        }

        private void OnRrcConnectionRequest(RrcConnectionRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Passes the decoded establishment cause through unchanged, so every cause value
                // yields an event. Messages that fail to decode yield none.
                base.Create(msg.UtcTime, msg.establishmentCause);                   
            }
        }
    }
}
