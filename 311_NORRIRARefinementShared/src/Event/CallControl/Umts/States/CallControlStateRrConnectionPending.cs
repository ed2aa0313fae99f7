/*
 * Waiting state that arms T303 on entry and stops it on leave, so the timer covers exactly the
 * stay in this state. If T303 expires while the context reports that CC state is not supported, or
 * an in-context CC Idle change arrives, the machine returns to null. On that return it reports a
 * blocked call of type RrcConnectionSetupFailureTimer303, unless the latest valid mode is dual
 * mode. Any mode change returns to null without a blocked event. Like the other states, it is a
 * stateless singleton that keeps all data in the context.
 */
namespace NORRIRA.Refinement.Shared.Event.CallControl.Umts.States
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Shared.Event.CallControl.Common;
    using NORRIRA.Refinement.Shared.Event.CallControl.Umts;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Utility.Event;
    using NORRIRA.Refinement.Utility.Event.CallControl;
    using IeHelper = NORRIRA.Domain.Refinement.InformationElement;

    /// <summary>
    /// State with the timer T303 expecting a MMCmServiceRequest or a RrcConnectionRequest.
    /// </summary>
    internal sealed class CallControlStateRrConnectionPending : CallControlStateBaseNull, ICallControlBlockingState
    {
        #region Private Members
        private static readonly CallControlStateRrConnectionPending OneAndOnlyInstance;
        #endregion Private Members

        #region Internal Properties
        internal static ICallControlStateUmts Instance
        {
            get { return OneAndOnlyInstance; }
        }
        #endregion Internal Properties

        #region Internal Functions
        /// <summary>
        /// Not virtual: this state always reports the same T303 failure type.
        /// </summary>
        public CallBlockedType GetBlockType(CallControlEventContext context)
        {
            return CallBlockedType.RrcConnectionSetupFailureTimer303;
        }
        #region ICallControlStateBasedOnNativeMessage Members
        public override void EnteringState(CallControlEventContext context, IIdentifiable input)
        {
            // The deadline is the entering input's time plus T303DefaultTime in milliseconds; for
            // example, an input at t plus a default of d ms gives an expiry at t + d.
            context.SetTimer(TimerIdentity.T303, input.UtcTime.AddMilliseconds(CallControlEventGenerator.T303DefaultTime));
        }
        public override void LeavingState(CallControlEventContext context, IIdentifiable input)
        {
            // Every exit stops T303, so an expiry left over from this stay cannot reach a later
            // state.
            context.StopTimer(TimerIdentity.T303);
        }

        public override void OnTimerExpiry(CallControlEventContext context, IIdentifiable input, TimerIdentity timerId)
        {
            switch (timerId)
            {
                case TimerIdentity.T303:
                    {
                        // When CC state is supported, expiry does nothing here and the state keeps
                        // waiting for a CC state change.
                        if (context.UmtsContext.CcStateSupported)
                        {
                            break;
                        }

                        // The block is reported unless a valid mode is known and equals dual mode;
                        // a missing or invalid mode still blocks.
                        if (!IeHelper.IsNotNullAndIsValid(context.LatestMode) || ModeValue.DualMode != context.LatestMode.Value)
                        {
                            context.GenerateCallBlocked(input, this.GetBlockType(context), CallDomainValue.Circuit_Switched, true);
                        }

                        // The timer is stopped here as well as in LeavingState, before the switch
                        // to null.
                        context.StopTimer(TimerIdentity.T303);
                        context.SetCurrentState(CallControlStateNull.Instance, input, false);
                        break;
                    }

                default:
                    {
                        break;
                    }
            }

            // The base handler runs for every timer identity, including T303 after the state has
            // already switched.
            base.OnTimerExpiry(context, input, timerId);
        }

        public override void OnCcStateChange(CallControlEventContext context, CallControlState ie)
        {
            base.OnCcStateChange(context, ie);
            // The base handler runs first; only an in-context Idle value then ends the wait, under
            // the same dual-mode rule as timer expiry.
            if (IeHelper.IsNotNullAndInContext(ie) && CallControlStateValue.Idle == ie.Value)
            {
                if (!IeHelper.IsNotNullAndIsValid(context.LatestMode) || ModeValue.DualMode != context.LatestMode.Value)
                {
                    context.GenerateCallBlocked(ie, this.GetBlockType(context), CallDomainValue.Circuit_Switched, true);
                }

                context.StopTimer(TimerIdentity.T303);
                context.SetCurrentState(CallControlStateNull.Instance, ie, false);
            }
        }

        public override void OnModeChange(CallControlEventContext context, Mode ie)
        {
            // Any mode change, whatever its value, ends the wait silently with no blocked event.
            context.StopTimer(TimerIdentity.T303);
            context.SetCurrentState(CallControlStateNull.Instance, ie, false);
        }
        #endregion ICallControlStateBasedOnNativeMessage Members
        #endregion Internal Functions

        #region Private Constructor
        private CallControlStateRrConnectionPending()
        {
        }
        #endregion Private Constructor

        #region Static Constructor
        /// <summary>
        /// Initializes static members of the <see cref="CallControlStateRrConnectionPending"/> class. Explicit static constructor to tell C# compiler not to mark type as beforefieldinit.
        /// </summary>
        static CallControlStateRrConnectionPending()
        {
            OneAndOnlyInstance = new CallControlStateRrConnectionPending();
        }
        #endregion Static Constructor
    }
}
