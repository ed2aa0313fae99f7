/*
 * Derives the EV-DO session state from VIA SLC state messages, gated by the latest valid EV-DO
 * access terminal state information element. OnEvdoAtState only records that element.
 * OnViaCpSlcStateSpyRsp reads it and maps the session state only when the recorded state allows
 * it, so an access terminal state must arrive before any session output can appear.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Decoder.Messages.VIA;
using NORRIRA.DataModel;
using NORRIRA.Business;

namespace NORRIRA.Refinement.VIA
{
    [ComposerProducerIdentity(ProducerIdentity.ViaCp)]
    [ComposerDependency(InformationElementIdentity.Ie91EvdoAtState)]
    [ComposerDependency(MessageIdentity.ObtViaCpSlcState)]
    public class EvdoSessionStateComposer : Shared.EvdoSessionStateComposer
    {
        public EvdoSessionStateComposer()
        { }

        /// <summary>
        /// Last valid access terminal state received; null until the first one arrives, and
        /// replaced only by a later valid element.
        /// </summary>
        private EvdoAtState latestEvdoAtState;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(this.BaseComposerTask,
                ComposerTaskBuilder.Receive<EvdoAtState>(ie => ie.IsInformationElement(InformationElementIdentity.Ie91EvdoAtState), this.OnEvdoAtState),
                ComposerTaskBuilder.Receive<ViaCpSlcStateSpyRsp>(msg => msg.IsMessage(MessageIdentity.ObtViaCpSlcState), this.OnViaCpSlcStateSpyRsp));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvdoSessionStateComposer();
        }

        private void OnViaCpSlcStateSpyRsp(ViaCpSlcStateSpyRsp msg)
        {
            // A decode failure marks the output out of context even when no access terminal state
            // has been recorded yet, because this check comes first.
            if (msg.TryDecodeMessage())
            {
                // A decoded message with no recorded access terminal state is dropped without
                // output.
                if (this.latestEvdoAtState == null)
                {
                    return;
                }

                // Initial, Inactive and any other value fall to the default case, so session
                // messages are ignored in those states.
                switch (this.latestEvdoAtState.Value)
                { 
                    case EvdoAtStateValue.Null:
                    case EvdoAtStateValue.Connecting:
                    case EvdoAtStateValue.Idle:
                    case EvdoAtStateValue.Active:
                    case EvdoAtStateValue.Closing:
                        // Several names differ between the two sides: None becomes Closed,
                        // SessionInitiator becomes Connecting, SessionNegotiation becomes
                        // Initiated, DormantOrActive becomes Dormant and ActiveOrIdle becomes
                        // Idle.
                        switch (msg.State)
                        {
                            case ViaSessionState.None:
                                this.CreateIfChanged(msg.UtcTime, EvdoSessionStateValue.Closed);
                                break;
                            case ViaSessionState.SessionInitiator:
                                this.CreateIfChanged(msg.UtcTime, EvdoSessionStateValue.Connecting);
                                break;
                            case ViaSessionState.SessionNegotiation:
                                this.CreateIfChanged(msg.UtcTime, EvdoSessionStateValue.Initiated);
                                break;
                            case ViaSessionState.Active:
                                this.CreateIfChanged(msg.UtcTime, EvdoSessionStateValue.Active);
                                break;
                            case ViaSessionState.DormantOrActive:
                                this.CreateIfChanged(msg.UtcTime, EvdoSessionStateValue.Dormant);
                                break;
                            case ViaSessionState.ActiveOrIdle:
                                this.CreateIfChanged(msg.UtcTime, EvdoSessionStateValue.Idle);
                                break;
                            default:
                                break;
                        }
                        break;
                    default:
                        break;
                }
            }
            else
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }
        
        private void OnEvdoAtState(EvdoAtState ie)
        {
            // Null or invalid elements are skipped, so the earlier recorded state stays in effect.
            if (ie.IsNotNullAndIsValid())
            {
                this.latestEvdoAtState = ie;
            }
        }
    }
}
