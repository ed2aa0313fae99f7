using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Refinement.Shared.Event.CallControl.Common;
using NORRIRA.Refinement.Shared.Event.CallControl.Umts.States;
using NORRIRA.Refinement.Utility.Event;
using NORRIRA.Refinement.Utility.Event.CallControl;
using CallDomainValue = NORRIRA.Business.CallDomainValue;

namespace NORRIRA.Refinement.Shared.Event.CallControl.Umts.States
{
    /// <summary>
    /// Represents the UMTS Circuit Switch Fallback RAT Change state
    /// </summary>
    internal sealed class CallControlStateCsfbRatChange : CallControlStateBaseNull
    {
        /// <summary>
        /// Single shared instance. The class derives from the base Null state, so unhandled inputs
        /// behave as in Null.
        /// </summary>
        private static readonly CallControlStateCsfbRatChange TheInstance = new CallControlStateCsfbRatChange();

        #region Implementation of ICallControlState

        /// <summary>
        /// Called when the state is being entered, use for initialization and for limited state transitions
        /// </summary>
        /// <param name="context"></param>
        /// <param name="input">The event that caused this to be entered - may be null</param>
        public override void EnteringState(CallControlEventContext context, IIdentifiable input)
        {
            // Create a timer to stay in this state for a short time in order to catch any RRC or TAU messages that need to be handled.
            context.SetTimer(TimerIdentity.UmtsEpsCsfbRatChange, input.UtcTime.AddMilliseconds(8000));            
        }

        /// <summary>
        /// Called when a timeout occurs
        /// </summary>
        /// <param name="context">Call Control Context</param>
        /// <param name="input">The event that triggered the timeout</param>
        /// <param name="timerId">The ID of the timeout of interest</param>
        public override void OnTimerExpiry(CallControlEventContext context, DataModel.IIdentifiable input, TimerIdentity timerId)
        {
            // Only the CSFB timer ends the state here. The timer is set on entry to 8000 ms, 8 s
            // after the entering input, and its expiry is reported as blocked with an Unknown
            // cause.
            if (TimerIdentity.UmtsEpsCsfbRatChange == timerId)
            {
                context.GenerateCallBlocked(input, CallBlockedType.Unknown, CallDomainValue.CircuitSwitched, true);
                context.SetCurrentState(CallControlStateNull.Instance, input, true);
            }

            // The base handler still runs for every timer, including this one, after the state has
            // already moved to Null.
            base.OnTimerExpiry(context, input, timerId);
        }
    

        public override void OnExtendedServiceRequest(CallControlEventContext context, ExtendedServiceRequest msg)
        {
            // Stopping the timer means no Unknown-cause block is raised. The state then waits for
            // the LTE RRC requests handled below.
            context.StopTimer(TimerIdentity.UmtsEpsCsfbRatChange);
        }

        public override void OnEpsRrcConnectionRequest(CallControlEventContext context, DataModel.IIdentifiable input)
        {
            // An LTE RRC connection request while here is taken as the fallback not completing. It
            // is reported through the CSFB block call as CsfbTimerExpiry.
            context.GenerateCallBlockedCsfb(input, CallBlockedType.CsfbTimerExpiry, CallDomainValue.CircuitSwitched, true);
            context.SetCurrentState(CallControlStateNull.Instance, input, true);
        }

        public override void OnEpsRrcConnectionReestablishmentRequest(CallControlEventContext context, IIdentifiable input)
        {
            // A re-establishment request is treated the same as a new connection request.
            context.GenerateCallBlockedCsfb(input, CallBlockedType.CsfbTimerExpiry, CallDomainValue.CircuitSwitched, true);
            context.SetCurrentState(CallControlStateNull.Instance, input, true);
        }

        /// <summary>
        /// Gets the only instance of the singleton
        /// </summary>
        internal static ICallControlStateUmts Instance
        {
            get { return TheInstance; }
        }

        /// <summary>
        /// Prevents creating instances outside the singleton
        /// </summary>
        private CallControlStateCsfbRatChange()
        {
        }

        #endregion

    }
}
