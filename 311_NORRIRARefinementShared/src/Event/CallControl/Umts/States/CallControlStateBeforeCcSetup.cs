/*
 * Abstract base for the call-control states reached before a CC Setup, where each concrete state
 * supplies its own blocked-call type through GetBlockType. A send key, a CM service reject, or an
 * in-context CC state change to Idle reports a circuit-switched call blocked with that type and
 * drops the machine to the null state. A decoded CC Setup instead moves on to call-present or
 * call-init depending on its direction. LeavingState saves the block type into the UMTS context,
 * so the state that follows can read the type of the state just left. Emergency setups and
 * accepted RRC connection requests also advance the machine, while a CM service request only
 * records a timestamp.
 */
namespace NORRIRA.Refinement.Shared.Event.CallControl.Umts.States
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Shared.Event.CallControl.Common;
    using NORRIRA.Refinement.Shared.Event.CallControl.Umts;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Utility.Event;
    using NORRIRA.Refinement.Utility.Event.CallControl;

    /// <summary>
    /// Abstract class representing the states where the decision of having or not MM Services attempt before the ReservationRequest is taken.
    /// </summary>
    internal abstract class CallControlStateBeforeCcSetup : CallControlStateDefault, ICallControlBlockingState
    {
        #region Public Functions
        /// <summary>
        /// Each concrete state returns the block type it reports; every blocking path in this class
        /// reads it, and LeavingState saves it on exit.
        /// </summary>
        public abstract CallBlockedType GetBlockType(CallControlEventContext context);
        #endregion Public Functions

        #region Protected Functions
        #region ICallControlStateBasedOnNativeMessage Members
        /// <summary>
        /// A send key pressed while still before CC Setup counts as a blocked call rather than a
        /// new attempt.
        /// </summary>
        public override void OnSendKey(CallControlEventContext context, IIdentifiable input)
        {
            context.GenerateCallBlocked(input, GetBlockType(context), CallDomainValue.Circuit_Switched, true);
            context.SetCurrentState(CallControlStateNull.Instance, input);
        }
        #endregion ICallControlStateBasedOnNativeMessage Members

        #region ICallControlStateUmts Members

        public override void LeavingState(CallControlEventContext context, IIdentifiable input)
        {
            // Runs on every exit, including exits into the setup states, so the context always
            // holds the block type of the last pre-setup state left.
            context.UmtsContext.BlockType = this.GetBlockType(context);
        }

        public override void OnCcSetup(CallControlEventContext context, Setup msg)
        {
            // T3126 is stopped before decoding, so it cannot fire after a setup arrives even when
            // that setup fails to decode.
            context.StopTimer(TimerIdentity.T3126);

            // An undecodable setup leaves the state unchanged; a direction that is neither
            // Incoming nor Outgoing also keeps the current state.
            if (msg.TryDecodeMessage())
            {
                if (NORRIRA.DataModel.MessageDirection.Incoming == msg.Direction)
                {
                    context.SetCurrentState(CallControlStateCallPresent.Instance, msg);
                }
                else if (NORRIRA.DataModel.MessageDirection.Outgoing == msg.Direction)
                {
                    context.SetCurrentState(CallControlStateCallInit.Instance, msg);
                }
            }
        }

        public override void OnMmCmServiceReject(CallControlEventContext context, IIdentifiable input)
        {
            // The pending CM service request time is cleared before the block is reported, so it
            // cannot carry over into a later attempt.
            context.UmtsContext.CmServiceRequestTimestamp = null;
            context.GenerateCallBlocked(input, GetBlockType(context), CallDomainValue.Circuit_Switched, true);
            context.SetCurrentState(CallControlStateNull.Instance, input);
        }

        public override void OnRrcConnectionRequest(CallControlEventContext context, RrcConnectionRequest msg)
        {
            // The state advances only when the shared helper accepts the request; otherwise the
            // machine stays where it is.
            if (HandleRrcConnectionRequest(context, msg))
            {
                context.SetCurrentState(CallControlStateWcdmaRrcConnectionRequested.Instance, msg);
            }
        }

        public override void OnCcEmergencySetup(CallControlEventContext context, EmergencySetup msg)
        {
            // A call attempt is raised only if none has been timestamped yet, so an emergency
            // setup that follows an earlier attempt does not produce a second attempt event.
            if (null == context.CallAttemptTimestamp)
            {
                context.GenerateCallAttempt(CallDomainValue.Circuit_Switched, CallDirection.Outgoing);
                context.CallAttemptTimestamp = msg.UtcTime;
            }

            context.SetCurrentState(CallControlStateCallInitEmergency.Instance, msg);
        }

        public override void OnMmCmServiceRequest(CallControlEventContext context, CmServiceRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only emergency and mobile-originated call service types record the time; other
                // service types and undecodable requests are ignored.
                if ((MmCmServiceType.Emergency == msg.cmServiceType.ServiceType)
                    || (MmCmServiceType.MobileOriginatedCall == msg.cmServiceType.ServiceType))
                {
                    context.UmtsContext.CmServiceRequestTimestamp = msg.UtcTime; // Last CmService Time
                }
            }
        }

        public override void OnCcStateChange(CallControlEventContext context, NORRIRA.InformationElement.CallControlState input)
        {
            // The base handler always runs first; only an in-context Idle value then reports the
            // block and ends in the null state.
            base.OnCcStateChange(context, input);

            if (!(input.InContext && CallControlStateValue.Idle == input.Value))
            {
                return;
            }

            context.GenerateCallBlocked(input, GetBlockType(context), CallDomainValue.Circuit_Switched, true);
            context.SetCurrentState(CallControlStateNull.Instance, input);
        }
        #endregion ICallControlStateUmts Members
        #endregion Protected Functions

        #region Protected Constructor
        protected CallControlStateBeforeCcSetup()
        {
        }
        #endregion Protected Constructor
    }
}
