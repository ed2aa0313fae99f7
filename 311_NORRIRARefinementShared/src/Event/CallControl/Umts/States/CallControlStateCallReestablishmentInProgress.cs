/*
 * Waits for a UMTS call to recover after an interruption, with a timer bounding the wait. Entering
 * arms the ReestablishCall timer and leaving stops it, so whichever event ends the wait also
 * cancels the timer. Success signals are a CC state of Active, a speech codec in context, RRC
 * radio bearer setup complete and RRC measurement control; each reports re-establishment and
 * returns to Active. Timer expiry, a CM service reject or a CC Null state drop the call to Null.
 */
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Shared.Event.CallControl.Common;
using NORRIRA.Refinement.Utility.Event;
using NORRIRA.Refinement.Utility.Event.CallControl;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared.Event.CallControl.Umts.States
{
    internal sealed class CallControlStateCallReestablishmentInProgress : CallControlStateDefault
    {
        private static readonly CallControlStateCallReestablishmentInProgress OneAndOnlyInstance;

        public override void EnteringState(CallControlEventContext context, IIdentifiable input)
        {
            base.EnteringState(context, input);
            // The timeout is counted in milliseconds from the time of the input that triggered
            // entry: an input at time T with a value of 5000 arms the timer for T plus five
            // seconds.
            context.SetTimer(TimerIdentity.ReestablishCall, input.UtcTime.AddMilliseconds(context.UmtsContext.CallReestablishmentTimeoutValue));
            context.UmtsContext.LatestCcCause = null;
            context.UmtsContext.LatestGsmRrCause = null;
        }

        public override void LeavingState(CallControlEventContext context, IIdentifiable input)
        {
            context.StopTimer(TimerIdentity.ReestablishCall);
            base.LeavingState(context, input);
        }

        /// <summary>
        /// Only the re-establishment timer drops the call, but the base handler still runs
        /// afterwards for every timer id, including after the move to Null.
        /// </summary>
        public override void OnTimerExpiry(CallControlEventContext context, IIdentifiable input, TimerIdentity timerId)
        {
            if (timerId == TimerIdentity.ReestablishCall)
            {
                context.GenerateCallDropped(input, CallDroppedType.Timer, CallDomainValue.CircuitSwitched);
                context.SetCurrentState(CallControlStateNull.Instance, input, true);
            }
            base.OnTimerExpiry(context, input, timerId);
        }

        /// <summary>
        /// Reported with the Timer dropped type, the same as a timeout.
        /// </summary>
        public override void OnMmCmServiceReject(CallControlEventContext context, IIdentifiable input)
        {
            context.GenerateCallDropped(input, CallDroppedType.Timer, CallDomainValue.CircuitSwitched);
            context.SetCurrentState(CallControlStateNull.Instance, input, true);
        }

        /// <summary>
        /// Other CC state values leave the attempt running.
        /// </summary>
        public override void OnCcStateChange(CallControlEventContext context, CallControlState ie)
        {
            base.OnCcStateChange(context, ie);
            if (ie.IsNotNullAndInContext())
            {
                switch (ie.Value)
                {
                    case CallControlStateValue.Null:
                        context.GenerateCallDropped(ie, CallDroppedType.Timer, CallDomainValue.CircuitSwitched);
                        context.SetCurrentState(CallControlStateNull.Instance, ie, true);
                        break;

                    case CallControlStateValue.Active:
                        // When the call came here from Active, going back does not repeat the
                        // call-established event, because Active emits it only while
                        // ActiveStateReached is false.
                        context.GenerateCallReestablished(CallDomainValue.CircuitSwitched);
                        context.SetCurrentState(CallControlStateActive.Instance, ie, true);
                        break;
                }
            }
        }

        public override void OnSpeechCodec(CallControlEventContext context, SpeechCodec ie)
        {
            if (ie.IsNotNullAndInContext())
            {
                context.GenerateCallReestablished(CallDomainValue.CircuitSwitched);
                context.SetCurrentState(CallControlStateActive.Instance, ie, true);
            }
        }

        public override void OnRrcRadioBearerSetupComplete(CallControlEventContext context, IIdentifiable input)
        {
            UmtsReestablishmentSucceeded(context, input);
        }

        public override void OnRrcMeasurementControl(CallControlEventContext context, IIdentifiable input)
        {
            UmtsReestablishmentSucceeded(context, input);
        }

        private CallControlStateCallReestablishmentInProgress()
        {
        }

        /// <summary>
        /// Shared by the two RRC success signals; either one alone is taken as proof that the call
        /// is back.
        /// </summary>
        private static void UmtsReestablishmentSucceeded(CallControlEventContext context, IIdentifiable input)
        {
            context.GenerateCallReestablished(CallDomainValue.CircuitSwitched);
            context.SetCurrentState(CallControlStateActive.Instance, input, true);
        }

        static CallControlStateCallReestablishmentInProgress()
        {
            OneAndOnlyInstance = new CallControlStateCallReestablishmentInProgress();
        }

        internal static CallControlStateCallReestablishmentInProgress Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
