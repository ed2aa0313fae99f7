/*
 * Produces an RRC Connection Reject event with a cause, and can suppress it using a
 * MessageToThisMs information element. OnActivate offers a choice of two receive tasks, one for
 * reject messages and one for that element. The element handler stores its value in
 * messageToThisMs. The reject handler reads that field, so only an element that arrived earlier
 * affects a reject. The cause comes from the reject's optional r3 part.
 */
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility.Event.Misc;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.MessageToThisMs)]
    [ComposerDependency(L3MessageIdentity.RrcConnectionReject)]
    [ComposerProducerIdentity(ProducerIdentity.Rrc)]
    public sealed class RrcConnectionRejectEventComposer : NORRIRA.InformationElement.RrcConnectionRejectEventComposer
    {
        /// <summary>
        /// Stays null until a valid MessageToThisMs arrives, and each later valid element
        /// overwrites it.
        /// </summary>
        private bool? messageToThisMs;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<RrcConnectionReject>(msg => msg.IsMessage(L3MessageIdentity.RrcConnectionReject), OnRrcConnectionReject),
                ComposerTaskBuilder.Receive<MessageToThisMs>(ie => ie.IsInformationElement(InformationElementIdentity.MessageToThisMs), OnMessageToThisMs)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new RrcConnectionRejectEventComposer();
        }

        private void OnRrcConnectionReject(RrcConnectionReject msg)
        {
            // A reject is used when no flag has been seen yet or the flag is true. Only an
            // explicit false suppresses it.
            if (msg.TryDecodeMessage() && (!messageToThisMs.HasValue || messageToThisMs.Value))
            {
                // Starts as the enum's zero value. This is what gets sent when the r3 part is
                // missing or carries a rejection cause not mapped below.
                RrcConnectionRejectCause cause = 0;

                if (msg.Optionalr3 != null)
                {
                    if (msg.Optionalr3.rrcConnectionReject_r3 != null)
                    {
                        // Redirection info takes precedence: when it is present, rejectionCause is
                        // not read at all.
                        if (msg.Optionalr3.rrcConnectionReject_r3.OptionalredirectionInfo != null)
                        {
                            cause = RrcConnectionRejectCause.Redirect;
                        }
                        else
                        {
                            // Any rejectionCause other than these two leaves the cause at zero.
                            switch (msg.Optionalr3.rrcConnectionReject_r3.rejectionCause)
                            {
                                case RejectionCause.Timer_T302_running_or_barred:
                                    cause = RrcConnectionRejectCause.BarredAndT302Running;
                                    break;
                                case RejectionCause.Requested_service_not_available_on_this_cell:
                                    cause = RrcConnectionRejectCause.ReqSvcNotAvailableOnThisCell;
                                    break;
                            }
                        }
                    }
                }

                base.CreateWithCause(msg.UtcTime, cause);
            }
        }

        private void OnMessageToThisMs(MessageToThisMs ie)
        {
            // Null or invalid elements leave the previous flag unchanged rather than clearing it.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                messageToThisMs = ie.Value;
            }
        }
    }
}
