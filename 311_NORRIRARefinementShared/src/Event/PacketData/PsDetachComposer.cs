/*
 * Emits PS detach events from GMM detach messages, keeping no state between messages. A decoded
 * detach request yields an event only when its detach type marks a power-off. Every decoded detach
 * accept yields an event. Both use the message's UTC time.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared.Event.PacketData
{
    [ComposerDependency(MessageIdentity.GMM_DETACH_REQUEST)]
    [ComposerProducerIdentity(ProducerIdentity.NorriraDevice)]
    [ComposerDependency(MessageIdentity.GMM_DETACH_ACCEPT)]
    public sealed class PsDetachComposer : NORRIRA.InformationElement.PsDetachComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[]
            {
                ComposerTaskBuilder.Receive<GmmDetachRequest>(msg => msg.IsMessage(MessageIdentity.GMM_DETACH_REQUEST), OnGmmDetachRequest),
                ComposerTaskBuilder.Receive<GmmDetachAccept>(msg => msg.IsMessage(MessageIdentity.GMM_DETACH_ACCEPT), OnGmmDetachAccept)
            });
        }

        protected override IComposer OnCreateDefault()
        {
            return new PsDetachComposer();
        }
            
        private void OnGmmDetachRequest(GmmDetachRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Zero means no power-off, so a request with neither direction present creates no
                // event.
                byte powerOff = 0;

                // The network-to-mobile part is checked first, and the mobile-to-network part is
                // read only when it is absent.
                if (msg.OptionalNW_TO_MS != null)
                {
                    powerOff = msg.OptionalNW_TO_MS.DetachType.PowerOff;
                }
                else if (msg.OptionalMS_TO_NW != null)
                {
                    powerOff = msg.OptionalMS_TO_NW.DetachType.PowerOff;
                }

                // Any nonzero power-off value creates the event right away from the request.
                if (powerOff != 0)
                {
                    Create(msg.UtcTime);
                }
            }
        }

        private void OnGmmDetachAccept(GmmDetachAccept msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Each decoded accept creates an event, with nothing linking it to an earlier
                // request.
                Create(msg.UtcTime);
            }
        }
    }
}
