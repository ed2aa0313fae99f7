/*
 * Tracks the serving cell identity from four Pelrolia messages. Serving cell info and cell
 * reselection messages create a new identity when their cell id differs from the latest one in
 * context. Reselection also requires a valid mode that is not Disconnected. A handover start
 * message only remembers the target cell id and sets handOverProcess. The identity is created
 * later, when a handover end message reports "Success". Because of this, the end message counts
 * only if a start message with an in-range id came before it.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Pelrolia;
using NORRIRA.Decoder.Messages.Pelrolia.Enums;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Pelrolia
{
    [ComposerDependency(MessageIdentity.PelroliaServingCellInfoMessageIdentity)]
    [ComposerDependency(MessageIdentity.PelroliaRrcCellReselectionMessageIdentity)]
    [ComposerDependency(MessageIdentity.PelroliaRrcHandoverStartMessageIdentity)]
    [ComposerDependency(MessageIdentity.PelroliaRrcHandoverEndMessageIdentity)]
    [ComposerProducerIdentity(ProducerIdentity.Pelrolia)]
    public class EpsServingCellIdentityComposer : NORRIRA.Refinement.Shared.EpsServingCellIdentityComposer
    {
        /// <summary>
        /// Target cell id from the last handover start message whose id was in range. It is read
        /// only when a successful handover end message arrives.
        /// </summary>
        private int phyCellId = 0;
        /// <summary>
        /// Set by a valid handover start and cleared by every handover end. It pairs each end with
        /// the start before it.
        /// </summary>
        private bool handOverProcess;

        public EpsServingCellIdentityComposer ()
        {
            
        }

        protected override IComposerTask OnActivate()
        {
            // SharedComposerTask is listed together with the four Pelrolia receivers, so the
            // inherited handling keeps running.
            return ComposerTaskBuilder.Choice(
                        SharedComposerTask,
                        ComposerTaskBuilder.Receive<PelroliaServingCellInfoMessage>(msg => msg.IsMessage(MessageIdentity.PelroliaServingCellInfoMessageIdentity), OnPelroliaServingCellInfoMessage),
                        ComposerTaskBuilder.Receive<PelroliaRrcCellReselectionMessage>(msg => msg.IsMessage(MessageIdentity.PelroliaRrcCellReselectionMessageIdentity), OnPelroliaRrcCellReselectionMessage),
                        ComposerTaskBuilder.Receive<PelroliaRrcHandoverStartMessage>(msg => msg.IsMessage(MessageIdentity.PelroliaRrcHandoverStartMessageIdentity), OnPelroliaRrcHandoverStartMessage),     
                        ComposerTaskBuilder.Receive<PelroliaRrcHandoverEndMessage>(msg => msg.IsMessage(MessageIdentity.PelroliaRrcHandoverEndMessageIdentity), OnPelroliaRrcHandoverEndMessage)
                   );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellIdentityComposer();
        }

        private void OnPelroliaServingCellInfoMessage(PelroliaServingCellInfoMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A new identity is created when none is in context or when the cell id differs.
                // For example, a latest value of 12 followed by a message with 12 does nothing,
                // while a message with 13 creates a new identity.
                var create = !(LatestEpsServingCellIdentity.IsNotNullAndInContext() &&
                              (LatestEpsServingCellIdentity.PrimaryCellIdentity == msg.PhyCellId));

                if (create)
                {
                    CreateIfChanged(msg.UtcTime, msg.PhyCellId);
                }
            }
        }

        private void OnPelroliaRrcCellReselectionMessage(PelroliaRrcCellReselectionMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // notChanged is true only when an identity is in context and already has this Pci.
                var notChanged = LatestEpsServingCellIdentity.IsNotNullAndInContext() &&
                                (LatestEpsServingCellIdentity.PrimaryCellIdentity == msg.Pci);

                // If the mode is missing or not valid, the reselection is dropped, even when the
                // cell changed.
                if (!notChanged && LatestMode.IsNotNullAndIsValid())
                {
                    //Ignore disconnected mode
                    if (LatestMode.Value != ModeValue.Disconnected)
                    {
                        CreateIfChanged(msg.UtcTime, msg.Pci);
                    }
                }
            }
        }

        private void OnPelroliaRrcHandoverStartMessage(PelroliaRrcHandoverStartMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only ids from 0 to 503 inclusive start a handover. An id of 504 or a negative id
                // clears the flag.
                if ((msg.PhyCellId >= 0) && (msg.PhyCellId <= 503))
                {
                    handOverProcess = true;
                }
                else
                {
                    handOverProcess = false;
                    // Returning early keeps the phyCellId from the earlier handover. This is
                    // harmless because the flag is now false and the stored id will not be used.
                    return;
                }
                phyCellId = msg.PhyCellId; 
            }
        }

        private void OnPelroliaRrcHandoverEndMessage(PelroliaRrcHandoverEndMessage msg)
        {
            // All three conditions are needed. For example, a start with id 7 followed by an end
            // with status "Success" creates identity 7, while any other status text creates
            // nothing.
            if (msg.TryDecodeMessage() && handOverProcess && (msg.Status == "Success"))
            {
                CreateIfChanged(msg.UtcTime, phyCellId);                
            }
            // The flag is cleared even when decoding fails or the handover did not succeed, so one
            // start message can be completed by at most one end message.
            handOverProcess = false;
        }
    }
}
