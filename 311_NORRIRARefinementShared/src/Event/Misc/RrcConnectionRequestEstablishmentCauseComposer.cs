/*
 * Turns each decodable RRC Connection Request into at most one typed connection-request event,
 * chosen by its establishment cause. OnActivate sets up a receive task that passes only messages
 * identified as RrcConnectionRequest to OnRrcConnectionRequest. That handler decodes the message
 * and calls the matching base-class create method, stamped with the message's UtcTime.
 */
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared.Event.Misc
{
    [ComposerDependency(L3MessageIdentity.RrcConnectionRequest)]
    [ComposerProducerIdentity(ProducerIdentity.Rrc)]
    public sealed class RrcConnectionRequestEstablishmentCauseComposer : NORRIRA.InformationElement.RrcConnectionRequestEstablishmentCauseComposer
    {
        protected override IComposerTask OnActivate()
        {
            // IsRrcConnectionRequest is the filter, so the handler only ever sees messages whose
            // identity is RrcConnectionRequest.
            return ComposerTaskBuilder.Receive<RrcConnectionRequest>(IsRrcConnectionRequest, OnRrcConnectionRequest);
        }

        /// <summary>
        /// Gives a fresh instance of this subclass, not the base composer.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new RrcConnectionRequestEstablishmentCauseComposer();
        }

        private void OnRrcConnectionRequest(RrcConnectionRequest msg)
        {
            // A message that fails to decode is dropped and produces no event.
            if (msg.TryDecodeMessage())
            {
                // Low and high priority variants share one event, and any establishment cause not
                // named here matches no case, so it creates nothing.
                switch (msg.establishmentCause)
                {
                    case EstablishmentCause.Emergency_call:
                        base.CreateRrcConnectionRequestEmergencyCall(msg.UtcTime);
                        break;
                    case EstablishmentCause.Detach:
                        base.CreateRrcConnectionRequestDetach(msg.UtcTime);
                        break;
                    case EstablishmentCause.Originating_Low_Priority_Signalling:
                    case EstablishmentCause.Originating_High_Priority_Signalling:
                        base.CreateRrcConnectionRequestOriginatingSignaling(msg.UtcTime);
                        break;
                    case EstablishmentCause.Registration:
                        base.CreateRrcConnectionRequestRegistration(msg.UtcTime);
                        break;
                    case EstablishmentCause.Terminating_High_Priority_Signalling:
                    case EstablishmentCause.Terminating_Low_Priority_Signalling:
                        base.CreateRrcConnectionRequestTerminatingSignaling(msg.UtcTime);
                        break;
                }
            }
        }

        private static bool IsRrcConnectionRequest(NORRIRA.DataModel.IIdentifiable msg)
        {
            return msg.IsMessage(L3MessageIdentity.RrcConnectionRequest);
        }
    }
}
